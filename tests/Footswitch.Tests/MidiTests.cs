using System.IO;
using Xunit;

namespace Footswitch.Tests
{
    public class MidiTests
    {
        [Fact]
        public void SendMidiMsgOpensSendsThePackedMessageAndCloses()
        {
            File.Delete(TestEntry.StandInFile("log"));

            int? result = Midi.SendMidiMsg(0, 0x90, 1, 60, 100);

            Assert.Equal(0, result);
            Assert.Equal(new[] { "midiOutOpen 0", "midiOutShortMsg 0x00643C91", "midiOutReset", "midiOutClose" },
                File.ReadAllLines(TestEntry.StandInFile("log")));
        }
    }
}
