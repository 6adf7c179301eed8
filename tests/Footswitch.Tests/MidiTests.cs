/*
 * Checks that sending one MIDI message opens, sends, resets and closes the port, and checks how
 * support flags are labelled.
 */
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
            // The expected word packs velocity 100 (0x64), note 60 (0x3C) and status 0x90 with
            // channel 1 added (0x91).
            Assert.Equal(new[] { "midiOutOpen 0", "midiOutShortMsg 0x00643C91", "midiOutReset", "midiOutClose" },
                File.ReadAllLines(TestEntry.StandInFile("log")));
        }

        [Fact]
        public void EachSupportFlagOfAPortGetsItsLabel()
        {
            // Flags 1 and 2 together make 3, so both labels are joined with a comma.
            Assert.Equal("Supports volume control, Supports separate left and right volume control", Midi.Get_Support_device(3));
            Assert.Equal("Supports patch caching", Midi.Get_Support_device(4));
        }
    }
}
