/*
 * Turns Windows MIDI output details into readable text and sends single short MIDI messages,
 * calling through the Midi_API and Midi_StructConst types. Get_midiOutGetDevCaps stores one
 * device's capabilities in static fields. The wMid/wPid, wTechnology and dwSupport values it
 * stores have the types that the three lookup methods take, and those methods turn them into
 * manufacturer, product, technology and support text. Sending goes through MidiOutOpen, which
 * keeps the opened handle in a static field, then MidiOutShortMsg and MidiOutClose, which both
 * read that handle, so Open must run first; SendMidiMsg runs the three in that order. Each helper
 * class also keeps its last result in static state readable after the call, so all callers in the
 * process share one handle and one set of results.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Runtime.InteropServices;

namespace Footswitch
{
    /// <summary>
    /// Holds only static members and nested static classes, so every value kept here lives for the
    /// whole process and is shared by every caller.
    /// </summary>
    static class Midi
    {
        /// <summary>
        /// Fills both outputs from a two-level switch: the outer switch on the manufacturer ID
        /// picks the manufacturer text and, for some manufacturers, an inner switch on the product
        /// ID picks the product text. Both outputs start empty, so any ID without a matching case,
        /// at either level, leaves that output empty. For example (2, 6) gives a manufacturer name
        /// with an empty product, and (5, 1) gives two empty strings. The method never throws and
        /// keeps no state between calls.
        /// </summary>
        static public void Get_manufacturer_and_product(ushort ID_manufacturer,
            ushort ID_product, out string Str_manuf, out string Str_product)
        {
            // Out parameters must be assigned before any return. Presetting both to empty makes
            // empty the result of the early return below and of every unmatched case, so later
            // branches only need to assign when they have text.
            Str_manuf = "";
            Str_product = "";
            // Manufacturer IDs above 172, the highest case in the switch, return at once with both
            // outputs still empty; 173 and 65535 behave the same way.
            if (ID_manufacturer < 0 || ID_manufacturer > 172)
                return;
            // IDs at or below 172 that have no case also end with both outputs empty: 0, 5 to 19,
            // 70 to 72, 75, 122 to 124 and 165 to 171 are all unlisted, so for example 10 gives
            // the same result as 200.
            switch (ID_manufacturer)
            {
                // Manufacturer 1 has the largest product table. Its manufacturer text is stored
                // with two trailing spaces, and nothing here trims them, so they are part of the
                // returned string.
                case 1:
                    Str_manuf = "Microsoft Corporation  ";

                    // Product IDs 0, 8, 77 to 79, 93 to 99 and anything above 104 fall outside
                    // this table, so they return the manufacturer text with an empty product; for
                    // example (1, 8) gives only the manufacturer.
                    switch (ID_product)
                    {
                        case 1: Str_product = "Midi Mapper"; break;
                        case 2: Str_product = "Wave Mapper"; break;
                        case 3: Str_product = "Sound Blaster MIDI output port"; break;
                        case 4: Str_product = "Sound Blaster MIDI input port"; break;
                        case 5: Str_product = "Sound Blaster internal synth"; break;
                        case 6: Str_product = "Sound Blaster waveform output"; break;
                        case 7: Str_product = "Sound Blaster waveform input"; break;
                        case 9: Str_product = "Ad Lib Compatible synth"; break;
                        case 10: Str_product = "MPU 401 compatible MIDI output port"; break;
                        case 11: Str_product = "MPU 401 compatible MIDI input port"; break;
                        case 12: Str_product = "Joystick adapter"; break;
                        case 13: Str_product = "PC speaker waveform output"; break;
                        case 14: Str_product = "MS Audio Board waveform input"; break;
                        case 15: Str_product = "MS Audio Board waveform output"; break;
                        case 16: Str_product = "MS Audio Board  Stereo FM synth"; break;
                        case 17: Str_product = "MS Audio Board Mixer Driver"; break;
                        case 18: Str_product = "MS OEM Audio Board waveform input"; break;
                        case 19: Str_product = "MS OEM Audio Board waveform output"; break;
                        case 20: Str_product = "MS OEM Audio Board Stereo FM Synth"; break;
                        case 21: Str_product = "MS Audio Board Aux. Port"; break;
                        case 22: Str_product = "MS OEM Audio Aux Port"; break;
                        case 23: Str_product = "MS Vanilla driver waveform input"; break;
                        case 24: Str_product = "MS Vanilla driver wavefrom output"; break;
                        case 25: Str_product = "MS Vanilla driver MIDI in"; break;
                        case 26: Str_product = "MS Vanilla driver MIDI  external out"; break;
                        case 27: Str_product = "MS Vanilla driver MIDI synthesizer"; break;
                        case 28: Str_product = "MS Vanilla driver aux (line in)"; break;
                        case 29: Str_product = "MS Vanilla driver aux (mic)"; break;
                        case 30: Str_product = "MS Vanilla driver aux (CD)"; break;
                        case 31: Str_product = "MS OEM Audio Board Mixer Driver"; break;
                        case 32: Str_product = "MS Audio Compression Manager"; break;
                        case 33: Str_product = "MS ADPCM Codec"; break;
                        case 34: Str_product = "IMA ADPCM Codec"; break;
                        case 35: Str_product = "MS Filter"; break;
                        case 36: Str_product = "GSM 610 codec"; break;
                        // Entries from here to 75 repeat, one for one and in the same order, the
                        // texts of the IDs from 39 to 54 above.
                        case 37: Str_product = "G.711 codec"; break;
                        case 38: Str_product = "PCM converter"; break;
                        case 39: Str_product = "Sound Blaster 16 waveform input"; break;
                        case 40: Str_product = "Sound Blaster 16  waveform output"; break;
                        case 41: Str_product = "Sound Blaster 16 midi-in"; break;
                        case 42: Str_product = "Sound Blaster 16 midi out"; break;
                        case 43: Str_product = "Sound Blaster 16 FM Synthesis"; break;
                        case 44: Str_product = "Sound Blaster 16 aux (line in)"; break;
                        case 45: Str_product = "Sound Blaster 16 aux (CD)"; break;
                        case 46: Str_product = "Sound Blaster 16 mixer device"; break;
                        case 47: Str_product = "Sound Blaster Pro waveform input"; break;
                        case 48: Str_product = "Sound Blaster Pro waveform output"; break;
                        case 49: Str_product = "Sound Blaster Pro midi in"; break;
                        case 50: Str_product = "Sound Blaster Pro midi out"; break;
                        case 51: Str_product = "Sound Blaster Pro FM synthesis"; break;
                        case 52: Str_product = "Sound Blaster Pro aux (line in )"; break;
                        case 53: Str_product = "Sound Blaster Pro aux (CD)"; break;
                        case 54: Str_product = "Sound Blaster Pro mixer"; break;
                        case 55: Str_product = "WSS NT wave in"; break;
                        case 56: Str_product = "WSS NT wave out"; break;
                        case 57: Str_product = "WSS NT FM synth"; break;
                        case 58: Str_product = "WSS NT mixer"; break;
                        case 59: Str_product = "WSS NT aux"; break;
                        // Because of that repetition, 39 and 60 (and likewise 54 and 75) produce
                        // identical product strings, so the text alone cannot tell which product
                        // ID was passed.
                        case 60: Str_product = "Sound Blaster 16 waveform input"; break;
                        case 61: Str_product = "Sound Blaster 16  waveform output"; break;
                        case 62: Str_product = "Sound Blaster 16 midi-in"; break;
                        case 63: Str_product = "Sound Blaster 16 midi out"; break;
                        case 64: Str_product = "Sound Blaster 16 FM Synthesis"; break;
                        case 65: Str_product = "Sound Blaster 16 aux (line in)"; break;
                        case 66: Str_product = "Sound Blaster 16 aux (CD)"; break;
                        case 67: Str_product = "Sound Blaster 16 mixer device"; break;
                        case 68: Str_product = "Sound Blaster Pro waveform input"; break;
                        case 69: Str_product = "Sound Blaster Pro waveform output"; break;
                        case 70: Str_product = "Sound Blaster Pro midi in"; break;
                        case 71: Str_product = "Sound Blaster Pro midi out"; break;
                        case 72: Str_product = "Sound Blaster Pro FM synthesis"; break;
                        case 73: Str_product = "Sound Blaster Pro aux (line in )"; break;
                        case 74: Str_product = "Sound Blaster Pro aux (CD)"; break;
                        case 75: Str_product = "Sound Blaster Pro mixer"; break;
                        case 76: Str_product = "Yamaha OPL2/OPL3 compatible FM synthesis"; break;
                        case 80: Str_product = "Voice Modem Serial Line Wave Input"; break;
                        case 81: Str_product = "Voice Modem Serial Line Wave Output"; break;
                        case 82: Str_product = "Voice Modem Serial Handset Wave Input"; break;
                        case 83: Str_product = "Voice Modem Serial Handset Wave Output"; break;
                        case 84: Str_product = "Voice Modem Wrapper Line Wave Input"; break;
                        case 85: Str_product = "Voice Modem Wrapper Line Wave Output"; break;
                        case 86: Str_product = "Voice Modem Wrapper Handset Wave Input"; break;
                        case 87: Str_product = "Voice Modem Wrapper Handset Wave Output"; break;
                        case 88: Str_product = "Voice Modem Wrapper Mixer"; break;
                        case 89: Str_product = "Voice Modem Game Compatible Wave Device"; break;
                        // IDs 89 and 90 share one text, another case where two product IDs give
                        // the same output.
                        case 90: Str_product = "Voice Modem Game Compatible Wave Device"; break;
                        // Assigning the empty string here gives exactly the result of having no
                        // case, since Str_product was already preset to empty.
                        case 91: Str_product = ""; break;
                        case 92: Str_product = ""; break;
                        // IDs 100 to 104 all map to one shared generic text, so any of the five
                        // gives the same product string.
                        case 100: Str_product = "Generic id for WDM Audio drivers"; break;
                        case 101: Str_product = "Generic id for WDM Audio drivers"; break;
                        case 102: Str_product = "Generic id for WDM Audio drivers"; break;
                        case 103: Str_product = "Generic id for WDM Audio drivers"; break;
                        case 104: Str_product = "Generic id for WDM Audio drivers"; break;
                    }
                    // Each outer case ends with break, which leaves the method with whatever the
                    // inner switch set; C# does not allow control to fall into the next
                    // manufacturer's case.
                    break;
                case 2:
                    Str_manuf = "Creative Labs, Inc";
                    // This table matches 1 to 5, 101 to 105, 201, 202, 301 to 303 and 401 to 409.
                    // Only 1, 201, 202, 301, 302 and 401 to 403 produce text, and the rest give
                    // empty, the same as an unlisted ID such as 6 or 200.
                    switch (ID_product)
                    {
                        case 1: Str_product = "SB (r) 1.5 waveform input"; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = ""; break;
                        case 5: Str_product = ""; break;
                        case 101: Str_product = ""; break;
                        case 102: Str_product = ""; break;
                        case 103: Str_product = ""; break;
                        case 104: Str_product = ""; break;
                        case 105: Str_product = ""; break;
                        // IDs 201, 202 and 301 all produce the same short text, so the product
                        // string cannot separate them.
                        case 201: Str_product = "SB (r)"; break;
                        case 202: Str_product = "SB (r)"; break;
                        case 301: Str_product = "SB (r)"; break;
                        case 302: Str_product = "SB Pro (r) stereo synthesizer"; break;
                        case 303: Str_product = ""; break;
                        case 401: Str_product = "SB Pro (r) aux (CD)"; break;
                        case 402: Str_product = "SB Pro (r) aux (Line in )"; break;
                        case 403: Str_product = "SB Pro (r) aux (mic)"; break;
                        case 404: Str_product = ""; break;
                        case 405: Str_product = ""; break;
                        case 406: Str_product = ""; break;
                        case 407: Str_product = ""; break;
                        case 408: Str_product = ""; break;
                        case 409: Str_product = ""; break;
                    }
                    break;
                case 3:
                    Str_manuf = "Media Vision, Inc.";
                    // Products here come in groups. Each group head (16, 32, 64, 80, 96, 112, 128,
                    // 144) maps to empty, and the IDs after it share one text: seven IDs in most
                    // groups, fewer in the 32 and 64 groups. For example 17 through 23 all give
                    // the same text.
                    switch (ID_product)
                    {
                        case 16: Str_product = ""; break;
                        case 17: Str_product = "Pro Audio Spectrum"; break;
                        case 18: Str_product = "Pro Audio Spectrum"; break;
                        case 19: Str_product = "Pro Audio Spectrum"; break;
                        case 20: Str_product = "Pro Audio Spectrum"; break;
                        case 21: Str_product = "Pro Audio Spectrum"; break;
                        case 22: Str_product = "Pro Audio Spectrum"; break;
                        case 23: Str_product = "Pro Audio Spectrum"; break;
                        case 32: Str_product = ""; break;
                        case 35: Str_product = "Thunder Board"; break;
                        case 36: Str_product = "Thunder Board"; break;
                        case 37: Str_product = "Thunder Board"; break;
                        case 39: Str_product = "Thunder Board"; break;
                        case 64: Str_product = ""; break;
                        case 65: Str_product = "Audio Port"; break;
                        case 66: Str_product = "Audio Port"; break;
                        case 67: Str_product = "Audio Port"; break;
                        case 80: Str_product = ""; break;
                        case 81: Str_product = "Pro Audio Spectrum Plus"; break;
                        case 82: Str_product = "Pro Audio Spectrum Plus"; break;
                        case 83: Str_product = "Pro Audio Spectrum Plus"; break;
                        case 84: Str_product = "Pro Audio Spectrum Plus"; break;
                        case 85: Str_product = "Pro Audio Spectrum Plus"; break;
                        case 86: Str_product = "Pro Audio Spectrum Plus"; break;
                        case 87: Str_product = "Pro Audio Spectrum Plus"; break;
                        case 96: Str_product = ""; break;
                        case 97: Str_product = "Pro Audio Spectrum 16"; break;
                        case 98: Str_product = "Pro Audio Spectrum 16"; break;
                        case 99: Str_product = "Pro Audio Spectrum 16"; break;
                        case 100: Str_product = "Pro Audio Spectrum 16"; break;
                        case 101: Str_product = "Pro Audio Spectrum 16"; break;
                        case 102: Str_product = "Pro Audio Spectrum 16"; break;
                        case 103: Str_product = "Pro Audio Spectrum 16"; break;
                        case 112: Str_product = ""; break;
                        case 113: Str_product = "CDPC"; break;
                        case 114: Str_product = "CDPC"; break;
                        case 115: Str_product = "CDPC"; break;
                        case 116: Str_product = "CDPC"; break;
                        case 117: Str_product = "CDPC"; break;
                        case 118: Str_product = "CDPC"; break;
                        case 119: Str_product = "CDPC"; break;
                        case 128: Str_product = ""; break;
                        case 129: Str_product = "Opus MV 1208 Chipsent"; break;
                        case 130: Str_product = "Opus MV 1208 Chipsent"; break;
                        case 131: Str_product = "Opus MV 1208 Chipsent"; break;
                        case 132: Str_product = "Opus MV 1208 Chipsent"; break;
                        case 133: Str_product = "Opus MV 1208 Chipsent"; break;
                        case 134: Str_product = "Opus MV 1208 Chipsent"; break;
                        case 135: Str_product = "Opus MV 1208 Chipsent"; break;
                        case 144: Str_product = ""; break;
                        case 145: Str_product = "Opus MV 1216 chipset"; break;
                        case 146: Str_product = "Opus MV 1216 chipset"; break;
                        case 147: Str_product = "Opus MV 1216 chipset"; break;
                        case 148: Str_product = "Opus MV 1216 chipset"; break;
                        case 149: Str_product = "Opus MV 1216 chipset"; break;
                        case 150: Str_product = "Opus MV 1216 chipset"; break;
                        case 151: Str_product = "Opus MV 1216 chipset"; break;
                        // Cases that only break, from here to the end of this inner switch, leave
                        // Str_product at its preset empty value exactly as an unlisted ID would,
                        // so 24 and 40 give the same result.
                        case 24: break;
                        case 25: break;
                        case 26: break;
                        case 27: break;
                        case 28: break;
                        case 29: break;
                        case 30: break;
                        case 31: break;
                        case 33: break;
                        case 34: break;
                        case 38: break;
                        case 88: break;
                        case 89: break;
                        case 90: break;
                        case 91: break;
                        case 92: break;
                        case 93: break;
                        case 94: break;
                        case 95: break;
                        case 104: break;
                        case 105: break;
                        case 106: break;
                        case 107: break;
                        case 108: break;
                        case 109: break;
                        case 110: break;
                        case 111: break;
                        case 120: break;
                        case 121: break;
                        case 122: break;
                        case 123: break;
                        case 124: break;
                        case 125: break;
                        case 126: break;
                        case 127: break;
                        case 136: break;
                        case 137: break;
                        case 138: break;
                        case 139: break;
                        case 140: break;
                        case 141: break;
                        case 142: break;
                        case 143: break;
                    }
                    break;
                // Manufacturer 4 has no inner switch, so every product ID gives an empty product
                // together with the manufacturer text.
                case 4:
                    Str_manuf = "Fujitsu Corp.";
                    break;
                // Only products 1 and 2 are named for manufacturer 20; any other product ID gives
                // an empty product.
                case 20:
                    Str_manuf = "Artisoft, Inc.";
                    switch (ID_product)
                    {
                        case 1: Str_product = "Artisoft sounding Board waveform input"; break;
                        case 2: Str_product = "Artisoft sounding Board waveform output"; break;
                    }
                    break;
                // Manufacturer 21 has no product table, so the product output stays empty for
                // every product ID.
                case 21:
                    Str_manuf = "Turtle Beach, Inc.";
                    break;
                case 22:
                    Str_manuf = "IBM Corporation";
                    // Products 1 to 3 and 11 to 16 are named. 17 to 23, 30, 31 and 33 map to
                    // empty, which is the same outcome as the unlisted 4 to 10 or 32.
                    switch (ID_product)
                    {
                        case 1: Str_product = "IBM M-Motion Auxiliary Device"; break;
                        case 2: Str_product = "IBM M-Motion Waveform output"; break;
                        // This text contains a double space between words; it is returned exactly
                        // as written.
                        case 3: Str_product = "IBM M-Motion  Waveform Input"; break;
                        case 11: Str_product = "IBM waveform input"; break;
                        case 12: Str_product = "IBM Waveform output"; break;
                        case 13: Str_product = "IBM Midi Synthesis"; break;
                        case 14: Str_product = "IBM external MIDI in"; break;
                        case 15: Str_product = "IBM external MIDI out"; break;
                        case 16: Str_product = "IBM auxiliary control"; break;
                        case 17: Str_product = ""; break;
                        case 18: Str_product = ""; break;
                        case 19: Str_product = ""; break;
                        case 20: Str_product = ""; break;
                        case 21: Str_product = ""; break;
                        case 22: Str_product = ""; break;
                        case 23: Str_product = ""; break;
                        case 30: Str_product = ""; break;
                        case 31: Str_product = ""; break;
                        case 33: Str_product = ""; break;
                    }
                    break;
                // Both listed products assign empty, so this inner switch never changes the
                // product output; only the manufacturer text differs from an unknown ID.
                case 23:
                    Str_manuf = "Vocaltec LTD.";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                    }
                    break;
                case 24:
                    Str_manuf = "Roland";
                    // Products 10 to 14 share one text that begins with a space; 15 to 24, 38 to
                    // 42 and 48 map to empty.
                    switch (ID_product)
                    {
                        // The leading space is part of the returned string; nothing in this method
                        // trims product or manufacturer text.
                        case 10: Str_product = " MM_ROLAND_RAP10"; break;
                        case 11: Str_product = " MM_ROLAND_RAP10"; break;
                        case 12: Str_product = " MM_ROLAND_RAP10"; break;
                        case 13: Str_product = " MM_ROLAND_RAP10"; break;
                        case 14: Str_product = " MM_ROLAND_RAP10"; break;
                        case 15: Str_product = ""; break;
                        case 16: Str_product = ""; break;
                        case 17: Str_product = ""; break;
                        case 18: Str_product = ""; break;
                        case 19: Str_product = ""; break;
                        case 20: Str_product = ""; break;
                        case 21: Str_product = ""; break;
                        case 22: Str_product = ""; break;
                        case 23: Str_product = ""; break;
                        case 24: Str_product = ""; break;
                        case 38: Str_product = ""; break;
                        case 39: Str_product = ""; break;
                        case 40: Str_product = ""; break;
                        case 41: Str_product = ""; break;
                        case 42: Str_product = ""; break;
                        case 48: Str_product = ""; break;
                    }
                    break;
                // Every listed product for manufacturer 25 maps to empty, so the product result
                // equals the no-match case.
                case 25:
                    Str_manuf = "DSP Solutions, Inc.";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = ""; break;
                    }
                    break;
                // Products 5 to 7 and 9 to 12 are listed, all mapping to empty; the result is the
                // same for 8, which is unlisted.
                case 26:
                    Str_manuf = "NEC";
                    switch (ID_product)
                    {
                        case 5: Str_product = ""; break;
                        case 6: Str_product = ""; break;
                        case 7: Str_product = ""; break;
                        case 9: Str_product = ""; break;
                        case 10: Str_product = ""; break;
                        case 11: Str_product = ""; break;
                        case 12: Str_product = ""; break;
                    }
                    break;
                // Manufacturer 27 has no product table.
                case 27:
                    Str_manuf = "ATI";
                    break;
                // Only product 1 yields text here, a long description of several models; product 2
                // and every other ID give empty.
                case 28:
                    Str_manuf = "Wang Laboratories, Inc";
                    switch (ID_product)
                    {
                        case 1: Str_product = "Input audio wave on CPU board models: Exec 4010, 4030, 3450; PC 251/25c, pc 461/25s , pc 461/33c"; break;
                        case 2: Str_product = ""; break;
                    }
                    break;
                // Products 1 to 10 are listed, but all map to empty.
                case 29:
                    Str_manuf = "Tandy Corporation";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = ""; break;
                        case 5: Str_product = ""; break;
                        case 6: Str_product = ""; break;
                        case 7: Str_product = ""; break;
                        case 8: Str_product = ""; break;
                        case 9: Str_product = ""; break;
                        case 10: Str_product = ""; break;
                    }
                    break;
                // Manufacturers 30, 31 and 32 set only the manufacturer text and have no product
                // table.
                case 30:
                    Str_manuf = "Voyetra";
                    break;
                case 31:
                    Str_manuf = "Antex Electronics Corporation";
                    break;
                case 32:
                    Str_manuf = "ICL Personal Systems";
                    break;
                // Products 1, 101 and 401 are named and 501 maps to empty; IDs such as 2 or 201
                // are unlisted and also give empty.
                case 33:
                    Str_manuf = "Intel Corporation";
                    switch (ID_product)
                    {
                        case 1: Str_product = "HID2 WaveAudio Driver"; break;
                        case 101: Str_product = "HID2"; break;
                        case 401: Str_product = "HID2 for mixing"; break;
                        case 501: Str_product = ""; break;
                    }
                    break;
                // Manufacturers 34 and 35 set only the manufacturer text.
                case 34:
                    Str_manuf = "Advanced Gravis";
                    break;
                case 35:
                    Str_manuf = "Video Associates Labs, Inc.";
                    break;
                // Product 69 is the only listed product, and it maps to empty.
                case 36:
                    Str_manuf = "InterActive Inc";
                    switch (ID_product)
                    {
                        case 69: Str_product = ""; break;
                    }
                    break;
                // Sixteen products are listed (1 to 8, 16 to 21, 23 and 24), all mapping to empty,
                // so 22, which is missing, gives the same outcome.
                case 37:
                    Str_manuf = "Yamaha Corporation of America";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = ""; break;
                        case 5: Str_product = ""; break;
                        case 6: Str_product = ""; break;
                        case 7: Str_product = ""; break;
                        case 8: Str_product = ""; break;
                        case 16: Str_product = ""; break;
                        case 17: Str_product = ""; break;
                        case 18: Str_product = ""; break;
                        case 19: Str_product = ""; break;
                        case 20: Str_product = ""; break;
                        case 21: Str_product = ""; break;
                        case 23: Str_product = ""; break;
                        case 24: Str_product = ""; break;
                    }
                    break;
                // The single listed product maps to empty.
                case 38:
                    Str_manuf = "Everex Systems, Inc";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                    }
                    break;
                // Products 1 to 6 are listed, all empty.
                case 39:
                    Str_manuf = "Echo Speech Corporation";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = ""; break;
                        case 5: Str_product = ""; break;
                        case 6: Str_product = ""; break;
                    }
                    break;
                // This table mixes cases that assign empty (20 to 25, 32 and 80 to 88) with cases
                // that only break (26 to 31). Every one of them leaves the product empty.
                case 40:
                    Str_manuf = "Sierra Semiconductor Corp";
                    switch (ID_product)
                    {
                        case 20: Str_product = ""; break;
                        case 21: Str_product = ""; break;
                        case 22: Str_product = ""; break;
                        case 23: Str_product = ""; break;
                        case 24: Str_product = ""; break;
                        case 25: Str_product = ""; break;
                        case 32: Str_product = ""; break;
                        case 80: Str_product = ""; break;
                        case 81: Str_product = ""; break;
                        case 82: Str_product = ""; break;
                        case 83: Str_product = ""; break;
                        case 84: Str_product = ""; break;
                        case 85: Str_product = ""; break;
                        case 86: Str_product = ""; break;
                        case 87: Str_product = ""; break;
                        case 88: Str_product = ""; break;
                        case 26: break;
                        case 27: break;
                        case 28: break;
                        case 29: break;
                        case 30: break;
                        case 31: break;
                    }
                    break;
                // The single listed product maps to empty.
                case 41:
                    Str_manuf = "Computer Aided Technologies";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                    }
                    break;
                // Written on one line: sets the manufacturer and leaves at once, with no product
                // table.
                case 42: Str_manuf = "APPS Software International"; break;
                // Manufacturers 43 and 44 each list one product that maps to empty.
                case 43:
                    Str_manuf = "DSP Group, Inc";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                    }
                    break;
                case 44:
                    Str_manuf = "microEngineering Labs";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                    }
                    break;
                // Manufacturer 45 has no product table.
                case 45:
                    Str_manuf = "Computer Friends, Inc.";
                    break;
                // Products 1 to 10 and 16 to 39 are listed, all empty; 11 to 15 are not listed,
                // with the same result.
                case 46:
                    Str_manuf = "ESS Technology";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = ""; break;
                        case 5: Str_product = ""; break;
                        case 6: Str_product = ""; break;
                        case 7: Str_product = ""; break;
                        case 8: Str_product = ""; break;
                        case 9: Str_product = ""; break;
                        case 10: Str_product = ""; break;
                        case 16: Str_product = ""; break;
                        case 17: Str_product = ""; break;
                        case 18: Str_product = ""; break;
                        case 19: Str_product = ""; break;
                        case 20: Str_product = ""; break;
                        case 21: Str_product = ""; break;
                        case 22: Str_product = ""; break;
                        case 23: Str_product = ""; break;
                        case 24: Str_product = ""; break;
                        case 25: Str_product = ""; break;
                        case 26: Str_product = ""; break;
                        case 27: Str_product = ""; break;
                        case 28: Str_product = ""; break;
                        case 29: Str_product = ""; break;
                        case 30: Str_product = ""; break;
                        case 31: Str_product = ""; break;
                        case 32: Str_product = ""; break;
                        case 33: Str_product = ""; break;
                        case 34: Str_product = ""; break;
                        case 35: Str_product = ""; break;
                        case 36: Str_product = ""; break;
                        case 37: Str_product = ""; break;
                        case 38: Str_product = ""; break;
                        case 39: Str_product = ""; break;
                    }
                    break;
                // Manufacturers 47, 48 and 49 set only the manufacturer text.
                case 47:
                    Str_manuf = "Audio, Inc.";
                    break;
                case 48:
                    Str_manuf = "Motorola, Inc.";
                    break;
                case 49:
                    Str_manuf = "Canopus, co., Ltd.";
                    break;
                // Manufacturers 50 and 51 list only products that map to empty.
                case 50:
                    Str_manuf = "Seiko Epson Corporation";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                    }
                    break;
                case 51:
                    Str_manuf = "Truevision";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                    }
                    break;
                // Every listed product for manufacturer 52 maps to empty, including the 401 to 404
                // group.
                case 52:
                    Str_manuf = "Aztech Labs, Inc.";
                    switch (ID_product)
                    {
                        case 3: Str_product = ""; break;
                        case 4: Str_product = ""; break;
                        case 17: Str_product = ""; break;
                        case 18: Str_product = ""; break;
                        case 20: Str_product = ""; break;
                        case 21: Str_product = ""; break;
                        case 33: Str_product = ""; break;
                        case 34: Str_product = ""; break;
                        case 38: Str_product = ""; break;
                        case 65: Str_product = ""; break;
                        case 66: Str_product = ""; break;
                        case 68: Str_product = ""; break;
                        case 70: Str_product = ""; break;
                        case 71: Str_product = ""; break;
                        case 72: Str_product = ""; break;
                        case 73: Str_product = ""; break;
                        case 74: Str_product = ""; break;
                        case 75: Str_product = ""; break;
                        case 76: Str_product = ""; break;
                        case 401: Str_product = ""; break;
                        case 402: Str_product = ""; break;
                        case 403: Str_product = ""; break;
                        case 404: Str_product = ""; break;
                    }
                    break;
                // The products listed for manufacturers 53 and 55 map to empty, and manufacturer
                // 54 has no product table at all.
                case 53:
                    Str_manuf = "Videologic";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                    }
                    break;
                case 54:
                    Str_manuf = "SCALACS";
                    break;
                case 55:
                    Str_manuf = "Korg Inc.";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                    }
                    break;
                // Manufacturer 56 and manufacturer 74 store the same manufacturer text, so that
                // text alone does not tell which of the two IDs was passed.
                case 56:
                    Str_manuf = "Audio Processing Technology";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                    }
                    break;
                // Only product 1 has text; 2 to 14 map to empty.
                case 57:
                    Str_manuf = "Integrated Circuit Systems, Inc.";
                    switch (ID_product)
                    {
                        case 1: Str_product = "MS WSS compatible card and driver"; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = ""; break;
                        case 5: Str_product = ""; break;
                        case 6: Str_product = ""; break;
                        case 7: Str_product = ""; break;
                        case 8: Str_product = ""; break;
                        case 9: Str_product = ""; break;
                        case 10: Str_product = ""; break;
                        case 11: Str_product = ""; break;
                        case 12: Str_product = ""; break;
                        case 13: Str_product = ""; break;
                        case 14: Str_product = ""; break;
                    }
                    break;
                // Manufacturers 58 and 59 each list one product that maps to empty.
                case 58:
                    Str_manuf = "Iterated Systems, Inc.";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                    }
                    break;
                case 59:
                    Str_manuf = "Metheus";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                    }
                    break;
                // Manufacturer 60 has no product table.
                case 60:
                    Str_manuf = "Logitech, Inc.";
                    break;
                // Only products 4 and 5 yield text for manufacturer 61; 1 to 3 map to empty.
                case 61:
                    Str_manuf = "Winnov, Inc.";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = "Fourcc is CHAM"; break;
                        case 5: Str_product = "Fourcc is YUV8"; break;
                    }
                    break;
                // Products 1 to 5 are listed, all empty.
                case 62:
                    Str_manuf = "NCR Corporation";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = ""; break;
                        case 5: Str_product = ""; break;
                    }
                    break;
                // Manufacturer 63 has no product table.
                case 63:
                    Str_manuf = "EXAN";
                    break;
                // Only products 13 and 14 are listed, both empty.
                case 64:
                    Str_manuf = "AST Research Inc.";
                    switch (ID_product)
                    {
                        case 13: Str_product = ""; break;
                        case 14: Str_product = ""; break;
                    }
                    break;
                // Products 20 and 100 to 107 are listed, all empty.
                case 65:
                    Str_manuf = "Willow Pond Corporation";
                    switch (ID_product)
                    {
                        case 20: Str_product = ""; break;
                        case 100: Str_product = ""; break;
                        case 101: Str_product = ""; break;
                        case 102: Str_product = ""; break;
                        case 103: Str_product = ""; break;
                        case 104: Str_product = ""; break;
                        case 105: Str_product = ""; break;
                        case 106: Str_product = ""; break;
                        case 107: Str_product = ""; break;
                    }
                    break;
                // Manufacturer 66 has no product table.
                case 66:
                    Str_manuf = "Sonic Foundry";
                    break;
                // Products 1 and 2 are listed, both empty.
                case 67:
                    Str_manuf = "Vitec Multimedia";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                    }
                    break;
                // Products 1 and 2 each get their own text.
                case 68:
                    Str_manuf = "MOSCOM Corporation";
                    switch (ID_product)
                    {
                        case 1: Str_product = "Four Port Voice Processing / Voice Recognition Board"; break;
                        case 2: Str_product = "VPC2400"; break;
                    }
                    break;
                // Products 1 to 8 each get a distinct text describing direction, channel count and
                // either rate or power use.
                case 69:
                    Str_manuf = "Silicon Soft, Inc.";
                    switch (ID_product)
                    {
                        case 1: Str_product = "Waveform in , high sample rate"; break;
                        case 2: Str_product = "Waveform out , high sample rate"; break;
                        case 3: Str_product = "Waveform in 2 channels, high sample rate"; break;
                        case 4: Str_product = "Waveform out 2 channels, high sample rate"; break;
                        case 5: Str_product = "Waveform out, self powered, efficient"; break;
                        case 6: Str_product = "Waveform in, self powered, efficient"; break;
                        case 7: Str_product = "Waveform out 2 channels, self powered, efficient"; break;
                        case 8: Str_product = "Waveform in 2 channels, self powered, efficient"; break;
                    }
                    break;
                // Manufacturer 73 has no product table. The switch has no case for 70 to 72 or for
                // 75, so those IDs return two empty strings.
                case 73:
                    Str_manuf = "Supermac";
                    break;
                // Same manufacturer text as manufacturer 56. The one listed product maps to empty.
                case 74:
                    Str_manuf = "Audio Processing Technology";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                    }
                    break;
                // Manufacturer 76 has no product table.
                case 76:
                    Str_manuf = "Speech Compression";
                    break;
                // Products 1 to 4 are listed, all empty.
                case 77:
                    Str_manuf = "Ahead, Inc.";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = ""; break;
                    }
                    break;
                // Manufacturers 78, 79 and 80 set only the manufacturer text.
                case 78:
                    Str_manuf = "Dolby Laboratories";
                    break;
                case 79:
                    Str_manuf = "OKI";
                    break;
                case 80:
                    Str_manuf = "AuraVision Corporation";
                    break;
                // Products 1 to 13 are listed, all empty.
                case 81:
                    Str_manuf = "Ing C. Olivetti & C., S.p.A.";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = ""; break;
                        case 5: Str_product = ""; break;
                        case 6: Str_product = ""; break;
                        case 7: Str_product = ""; break;
                        case 8: Str_product = ""; break;
                        case 9: Str_product = ""; break;
                        case 10: Str_product = ""; break;
                        case 11: Str_product = ""; break;
                        case 12: Str_product = ""; break;
                        case 13: Str_product = ""; break;
                    }
                    break;
                // Products 1 to 6 all return the same long multi-sentence description, so the
                // product text cannot distinguish them, and callers displaying it get a long
                // string.
                case 82:
                    Str_manuf = "I/O Magic Corporation";
                    switch (ID_product)
                    {
                        case 1: Str_product = "The I/O Magic Tempo is a PCMCIA Type 2 audio card featuring wave audio record and playback, FM synthesizer, and MIDI output.  The I/O Magic Tempo WaveOut device supports mono and stereo PCM playback at rates of 7350, 11025, 22050, and  44100 samples"; break;
                        case 2: Str_product = "The I/O Magic Tempo is a PCMCIA Type 2 audio card featuring wave audio record and playback, FM synthesizer, and MIDI output.  The I/O Magic Tempo WaveOut device supports mono and stereo PCM playback at rates of 7350, 11025, 22050, and  44100 samples"; break;
                        case 3: Str_product = "The I/O Magic Tempo is a PCMCIA Type 2 audio card featuring wave audio record and playback, FM synthesizer, and MIDI output.  The I/O Magic Tempo WaveOut device supports mono and stereo PCM playback at rates of 7350, 11025, 22050, and  44100 samples"; break;
                        case 4: Str_product = "The I/O Magic Tempo is a PCMCIA Type 2 audio card featuring wave audio record and playback, FM synthesizer, and MIDI output.  The I/O Magic Tempo WaveOut device supports mono and stereo PCM playback at rates of 7350, 11025, 22050, and  44100 samples"; break;
                        case 5: Str_product = "The I/O Magic Tempo is a PCMCIA Type 2 audio card featuring wave audio record and playback, FM synthesizer, and MIDI output.  The I/O Magic Tempo WaveOut device supports mono and stereo PCM playback at rates of 7350, 11025, 22050, and  44100 samples"; break;
                        case 6: Str_product = "The I/O Magic Tempo is a PCMCIA Type 2 audio card featuring wave audio record and playback, FM synthesizer, and MIDI output.  The I/O Magic Tempo WaveOut device supports mono and stereo PCM playback at rates of 7350, 11025, 22050, and  44100 samples"; break;
                    }
                    break;
                // Products 1 to 5 are listed, all empty.
                case 83:
                    Str_manuf = "Matsushita Electric Industrial Co., LTD.";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = ""; break;
                        case 5: Str_product = ""; break;
                    }
                    break;
                // Manufacturers 84 and 85 set only the manufacturer text.
                case 84:
                    Str_manuf = "Control Resources Limited";
                    break;
                case 85:
                    Str_manuf = "Xebec Multimedia Solutions Limited";
                    break;
                // Only product 1 is named.
                case 86:
                    Str_manuf = "New Media Corporation";
                    switch (ID_product)
                    {
                        case 1: Str_product = "WSS Compatible sound card."; break;
                    }
                    break;
                // Manufacturer 87 has no product table.
                case 87:
                    Str_manuf = "Natural MicroSystems";
                    break;
                // The single listed product returns a long multi-sentence description.
                case 88:
                    Str_manuf = "Lyrrus Inc.";
                    switch (ID_product)
                    {
                        case 1: Str_product = "Bridge is a MIDI driver that allows the the Lyrrus G-VOX hardware to communicate with Windows base transcription and sequencer applications. The driver also provides a mechanism for the user to configure the system to their personal playing style"; break;
                    }
                    break;
                // Manufacturer 89 has no product table.
                case 89:
                    Str_manuf = "Compusic";
                    break;
                // Products 1 to 7, 16 to 22 and 32 to 38 are listed, all empty.
                case 90:
                    Str_manuf = "OPTi Computers Inc.";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = ""; break;
                        case 5: Str_product = ""; break;
                        case 6: Str_product = ""; break;
                        case 7: Str_product = ""; break;
                        case 16: Str_product = ""; break;
                        case 17: Str_product = ""; break;
                        case 18: Str_product = ""; break;
                        case 19: Str_product = ""; break;
                        case 20: Str_product = ""; break;
                        case 21: Str_product = ""; break;
                        case 22: Str_product = ""; break;
                        case 32: Str_product = ""; break;
                        case 33: Str_product = ""; break;
                        case 34: Str_product = ""; break;
                        case 35: Str_product = ""; break;
                        case 36: Str_product = ""; break;
                        case 37: Str_product = ""; break;
                        case 38: Str_product = ""; break;
                    }
                    break;
                // The break shares the line with the assignment; manufacturer 91 has no product
                // table.
                case 91:
                    Str_manuf = "Adlib Accessories Inc."; break;
                // Products 1 to 3 are listed, all empty.
                case 92:
                    Str_manuf = "Compaq Computer Corp.";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                    }
                    break;
                // Manufacturers 93 and 94 set only the manufacturer text.
                case 93:
                    Str_manuf = "Dialogic Corporation";
                    break;
                case 94:
                    Str_manuf = "InSoft, Inc.";
                    break;
                // The single named product starts with a space, which is returned as is.
                case 95:
                    Str_manuf = "M.P. Technologies, Inc.";
                    switch (ID_product)
                    {
                        case 1: Str_product = " Sound Pallette"; break;
                    }
                    break;
                // Manufacturer 96 has no product table.
                case 96:
                    Str_manuf = "Weitek";
                    break;
                // The one listed product maps to empty.
                case 97:
                    Str_manuf = "Lernout & Hauspie";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                    }
                    break;
                // Manufacturers 98 and 99 set only the manufacturer text.
                case 98:
                    Str_manuf = "Quanta Computer Inc.";
                    break;
                case 99:
                    Str_manuf = "Apple Computer, Inc.";
                    break;
                // Products 1 and 2 share one text with a leading space.
                case 100:
                    Str_manuf = "Digital Equipment Corporation";
                    switch (ID_product)
                    {
                        case 1: Str_product = " Digital Audio Video Compression Board"; break;
                        case 2: Str_product = " Digital Audio Video Compression Board"; break;
                    }
                    break;
                // Products are listed in groups from 100 to 917, and every one maps to empty, so
                // this table never changes the product output; (101, 500) gives the same product
                // as (101, 50).
                case 101:
                    Str_manuf = "Mark of the Unicorn";
                    switch (ID_product)
                    {
                        case 100: Str_product = ""; break;
                        case 101: Str_product = ""; break;
                        case 102: Str_product = ""; break;
                        case 103: Str_product = ""; break;
                        case 104: Str_product = ""; break;
                        case 105: Str_product = ""; break;
                        case 106: Str_product = ""; break;
                        case 107: Str_product = ""; break;
                        case 108: Str_product = ""; break;
                        case 200: Str_product = ""; break;
                        case 201: Str_product = ""; break;
                        case 202: Str_product = ""; break;
                        case 203: Str_product = ""; break;
                        case 204: Str_product = ""; break;
                        case 205: Str_product = ""; break;
                        case 206: Str_product = ""; break;
                        case 207: Str_product = ""; break;
                        case 208: Str_product = ""; break;
                        case 209: Str_product = ""; break;
                        case 210: Str_product = ""; break;
                        case 211: Str_product = ""; break;
                        case 212: Str_product = ""; break;
                        case 213: Str_product = ""; break;
                        case 214: Str_product = ""; break;
                        case 215: Str_product = ""; break;
                        case 216: Str_product = ""; break;
                        case 300: Str_product = ""; break;
                        case 301: Str_product = ""; break;
                        case 302: Str_product = ""; break;
                        case 303: Str_product = ""; break;
                        case 304: Str_product = ""; break;
                        case 305: Str_product = ""; break;
                        case 306: Str_product = ""; break;
                        case 400: Str_product = ""; break;
                        case 401: Str_product = ""; break;
                        case 402: Str_product = ""; break;
                        case 403: Str_product = ""; break;
                        case 404: Str_product = ""; break;
                        case 405: Str_product = ""; break;
                        case 406: Str_product = ""; break;
                        case 500: Str_product = ""; break;
                        case 501: Str_product = ""; break;
                        case 502: Str_product = ""; break;
                        case 503: Str_product = ""; break;
                        case 504: Str_product = ""; break;
                        case 600: Str_product = ""; break;
                        case 601: Str_product = ""; break;
                        case 602: Str_product = ""; break;
                        case 700: Str_product = ""; break;
                        case 701: Str_product = ""; break;
                        case 702: Str_product = ""; break;
                        case 800: Str_product = ""; break;
                        case 801: Str_product = ""; break;
                        case 802: Str_product = ""; break;
                        case 900: Str_product = ""; break;
                        case 901: Str_product = ""; break;
                        case 902: Str_product = ""; break;
                        case 903: Str_product = ""; break;
                        case 904: Str_product = ""; break;
                        case 905: Str_product = ""; break;
                        case 906: Str_product = ""; break;
                        case 907: Str_product = ""; break;
                        case 908: Str_product = ""; break;
                        case 909: Str_product = ""; break;
                        case 910: Str_product = ""; break;
                        case 911: Str_product = ""; break;
                        case 912: Str_product = ""; break;
                        case 913: Str_product = ""; break;
                        case 914: Str_product = ""; break;
                        case 915: Str_product = ""; break;
                        case 916: Str_product = ""; break;
                        case 917: Str_product = ""; break;
                    }
                    break;
                // Products 1 to 7 share one text with a leading space, and 8 maps to empty.
                case 102:
                    Str_manuf = "Workbit Corporation";
                    switch (ID_product)
                    {
                        case 1: Str_product = " Harmony Mixer"; break;
                        case 2: Str_product = " Harmony Mixer"; break;
                        case 3: Str_product = " Harmony Mixer"; break;
                        case 4: Str_product = " Harmony Mixer"; break;
                        case 5: Str_product = " Harmony Mixer"; break;
                        case 6: Str_product = " Harmony Mixer"; break;
                        case 7: Str_product = " Harmony Mixer"; break;
                        case 8: Str_product = ""; break;
                    }
                    break;
                // One product, with a leading space in its text.
                case 103:
                    Str_manuf = "Ositech Communications Inc.";
                    switch (ID_product)
                    {
                        case 1: Str_product = " Trumpcard"; break;
                    }
                    break;
                // Products 1 to 4 each get their own text with a leading space; 5 to 7 map to
                // empty.
                case 104:
                    Str_manuf = "miro Computer Products AG";
                    switch (ID_product)
                    {
                        case 1: Str_product = " miroMOVIE pro"; break;
                        case 2: Str_product = " miroVIDEO D1"; break;
                        case 3: Str_product = " miroVIDEO DC1 tv"; break;
                        case 4: Str_product = " miroVIDEO 10/20 TD"; break;
                        case 5: Str_product = ""; break;
                        case 6: Str_product = ""; break;
                        case 7: Str_product = ""; break;
                    }
                    break;
                // Manufacturers 105 to 110 set only the manufacturer text.
                case 105:
                    Str_manuf = "Cirrus Logic";
                    break;
                case 106:
                    Str_manuf = "Cirrus  B.V.";
                    break;
                case 107:
                    Str_manuf = "Horizons Technology, Inc";
                    break;
                case 108:
                    Str_manuf = "Computer Concepts Ltd";
                    break;
                case 109:
                    Str_manuf = "Voice Technologies Group, Inc.";
                    break;
                case 110:
                    Str_manuf = "Radius";
                    break;
                // Products 1, 100 to 105 and 200 to 205 are listed, all empty.
                case 111:
                    Str_manuf = "Rockwell International";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 100: Str_product = ""; break;
                        case 101: Str_product = ""; break;
                        case 102: Str_product = ""; break;
                        case 103: Str_product = ""; break;
                        case 104: Str_product = ""; break;
                        case 105: Str_product = ""; break;
                        case 200: Str_product = ""; break;
                        case 201: Str_product = ""; break;
                        case 202: Str_product = ""; break;
                        case 203: Str_product = ""; break;
                        case 204: Str_product = ""; break;
                        case 205: Str_product = ""; break;
                    }
                    break;
                // Manufacturers 112, 113 and 114 are each written on one line and have no product
                // table.
                case 112: Str_manuf = "Co. XYZ for testing"; break;
                case 113: Str_manuf = "Opcode Systems"; break;
                case 114: Str_manuf = "Voxware Inc"; break;
                // Products 1 and 2 are named; the text for 2 begins with a space while the text
                // for 1 does not.
                case 115:
                    Str_manuf = "Northern Telecom Limited";
                    switch (ID_product)
                    {
                        case 1: Str_product = "MPX Audio Card Wave Input Device"; break;
                        case 2: Str_product = " MPX Audio Card Wave Output Device"; break;
                    }
                    break;
                // The parentheses around the literal change nothing; the text is assigned as
                // written.
                case 116: Str_manuf = ("APICOM"); break;
                // Manufacturer 117 has no product table.
                case 117: Str_manuf = "Grande Software"; break;
                // Products 1 to 6 each return a distinct identifier-style text with a leading
                // space.
                case 118:
                    Str_manuf = "ADDX";
                    switch (ID_product)
                    {
                        case 1: Str_product = " MM_ADDX_PCTV_DIGITALMIX"; break;
                        case 2: Str_product = " MM_ADDX_PCTV_WAVEIN"; break;
                        case 3: Str_product = " MM_ADDX_PCTV_WAVEOUT"; break;
                        case 4: Str_product = " MM_ADDX_PCTV_MIXER"; break;
                        case 5: Str_product = " MM_ADDX_PCTV_AUX_CD"; break;
                        case 6: Str_product = " MM_ADDX_PCTV_AUX_LINE"; break;
                    }
                    break;
                // One product, with a leading space.
                case 119:
                    Str_manuf = "Wildcat Canyon Software";
                    switch (ID_product)
                    {
                        case 1: Str_product = " Autoscore"; break;
                    }
                    break;
                // Products 1 and 2 are listed, both empty.
                case 120:
                    Str_manuf = "Rhetorex Inc";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                    }
                    break;
                // Products 1 to 12 each have their own text, with no leading spaces.
                case 121:
                    Str_manuf = "Brooktree Corporation";
                    switch (ID_product)
                    {
                        case 1: Str_product = "Brooktree PCM Wave Audio In"; break;
                        case 2: Str_product = "Brooktree PCM Wave Audio Out"; break;
                        case 3: Str_product = "Brooktree MIDI In"; break;
                        case 4: Str_product = "Brooktree MIDI out"; break;
                        case 5: Str_product = "Brooktree MIDI FM synth"; break;
                        case 6: Str_product = "Brooktree Line Input"; break;
                        case 7: Str_product = "Brooktree Microphone Input"; break;
                        case 8: Str_product = "Brooktree CD Input"; break;
                        case 9: Str_product = "Brooktree PCM Wave in with subcode information"; break;
                        case 10: Str_product = "Brooktree PCM Wave out with subcode information"; break;
                        case 11: Str_product = "Brooktree WaveStream"; break;
                        case 12: Str_product = "Brooktree WSS Mixer driver"; break;
                    }
                    break;
                // The outer switch jumps from 121 to 125, so 122 to 124 return two empty strings.
                // Here product 16 is named and 17 to 24 map to empty.
                case 125:
                    Str_manuf = "ENSONIQ Corporation";
                    switch (ID_product)
                    {
                        case 16: Str_product = " ENSONIQ Soundscape"; break;
                        case 17: Str_product = ""; break;
                        case 18: Str_product = ""; break;
                        case 19: Str_product = ""; break;
                        case 20: Str_product = ""; break;
                        case 21: Str_product = ""; break;
                        case 22: Str_product = ""; break;
                        case 23: Str_product = ""; break;
                        case 24: Str_product = ""; break;
                    }
                    break;
                // Manufacturer 126 has no product table.
                case 126:
                    Str_manuf = "FAST Multimedia AG";
                    break;
                // Products 1 to 7 are listed, all empty.
                case 127:
                    Str_manuf = "NVidia Corporation";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = ""; break;
                        case 5: Str_product = ""; break;
                        case 6: Str_product = ""; break;
                        case 7: Str_product = ""; break;
                    }
                    break;
                // Product IDs here start at 0, so product 0 returns text rather than empty; every
                // ID from 0 to 19 is named.
                case 128:
                    Str_manuf = "OKSORI Co., Ltd.";
                    switch (ID_product)
                    {
                        case 0: Str_product = " Oksori Base"; break;
                        case 1: Str_product = " Oksori 8bit Wave out"; break;
                        case 2: Str_product = " Oksori 8bit Wave in"; break;
                        case 3: Str_product = " Oksori 16 bit Wave out"; break;
                        case 4: Str_product = " Oksori 16 bit Wave in"; break;
                        case 5: Str_product = " Oksori FM Synth Yamaha OPL4"; break;
                        case 6: Str_product = " Oksori DSP Mixer - Master Volume"; break;
                        case 7: Str_product = " Oksori DSP Mixer - Wave Volume"; break;
                        case 8: Str_product = " Oksori DSP Mixer - FM Volume"; break;
                        case 9: Str_product = " Oksori DSP Mixer - Line Volume"; break;
                        case 10: Str_product = " Oksori DSP Mixer - CD Volume"; break;
                        case 11: Str_product = " Oksori DSP Mixer - MIC Volume"; break;
                        case 12: Str_product = " Oksori DSP Mixer - Echo Volume"; break;
                        case 13: Str_product = " Oksori AD1848 - AUX1 Volume"; break;
                        case 14: Str_product = " Oksori AD1848 - LINE1 Volume"; break;
                        case 15: Str_product = " Oksori External - One Mic Connect"; break;
                        case 16: Str_product = " Oksori External - Two Mic Connect"; break;
                        case 17: Str_product = " Oksori MIDI Out Device"; break;
                        case 18: Str_product = " Oksori MIDI In Device"; break;
                        case 19: Str_product = " Oksori CD-Vision MPEG Decoder"; break;
                    }
                    break;
                // One named product.
                case 129:
                    Str_manuf = "DiAcoustics, Inc.";
                    switch (ID_product)
                    {
                        case 1: Str_product = " Drum Action"; break;
                    }
                    break;
                // Manufacturer 130 has no product table.
                case 130:
                    Str_manuf = "Gulbransen, Inc.";
                    break;
                // The product cases are written in hexadecimal and match only those three exact
                // values. All three map to empty, so every product ID gives an empty product for
                // this manufacturer.
                case 131:
                    Str_manuf = "Kay Elemetrics, Inc.";
                    switch (ID_product)
                    {
                        case 0x4300: Str_product = ""; break;
                        case 0x4308: Str_product = ""; break;
                        case 0x4309: Str_product = ""; break;
                    }
                    break;
                // Products 1 to 10 and 13 are listed, all empty.
                case 132:
                    Str_manuf = "Crystal Semiconductor Corporation";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = ""; break;
                        case 5: Str_product = ""; break;
                        case 6: Str_product = ""; break;
                        case 7: Str_product = ""; break;
                        case 8: Str_product = ""; break;
                        case 9: Str_product = ""; break;
                        case 10: Str_product = ""; break;
                        case 13: Str_product = ""; break;
                    }
                    break;
                // Manufacturer 133 has no product table.
                case 133:
                    Str_manuf = "Splash Studios";
                    break;
                // Products 0 and 1 are named; here too product 0 has a case.
                case 134:
                    Str_manuf = "Quarterdeck Corporation";
                    switch (ID_product)
                    {
                        case 0: Str_product = " Quarterdeck L&H Codec Wave In"; break;
                        case 1: Str_product = " Quarterdeck L&H Codec Wave Out"; break;
                    }
                    break;
                // Mixes empty assignments with bare breaks for 7 to 9. Every product ID ends with
                // an empty product.
                case 135:
                    Str_manuf = "TDK Corporation";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = ""; break;
                        case 5: Str_product = ""; break;
                        case 6: Str_product = ""; break;
                        case 10: Str_product = ""; break;
                        case 100: Str_product = ""; break;
                        case 101: Str_product = ""; break;
                        case 102: Str_product = ""; break;
                        case 103: Str_product = ""; break;
                        case 104: Str_product = ""; break;
                        case 105: Str_product = ""; break;
                        case 106: Str_product = ""; break;
                        case 107: Str_product = ""; break;
                        case 108: Str_product = ""; break;
                        case 109: Str_product = ""; break;
                        case 7: break;
                        case 8: break;
                        case 9: break;
                    }
                    break;
                // Manufacturers 136 and 137 list only products that map to empty.
                case 136:
                    Str_manuf = "Digital Audio Labs, Inc.";
                    switch (ID_product)
                    {
                        case 16: Str_product = ""; break;
                        case 17: Str_product = ""; break;
                    }
                    break;
                case 137:
                    Str_manuf = "Seer Systems, Inc.";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                    }
                    break;
                // Manufacturers 138 and 139 set only the manufacturer text.
                case 138:
                    Str_manuf = "PictureTel Corporation";
                    break;
                case 139:
                    Str_manuf = "AT&T Microelectronics";
                    break;
                // Products 1 and 2 are listed, both empty.
                case 140:
                    Str_manuf = "Osprey Technologies, Inc.";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                    }
                    break;
                // Manufacturer 141 has no product table.
                case 141:
                    Str_manuf = "Mediatrix Peripherals";
                    break;
                // Products 1 and 2 are listed, both empty.
                case 142:
                    Str_manuf = "SounDesignS M.C.S. Ltd.";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                    }
                    break;
                // Manufacturer 143 has no product table.
                case 143:
                    Str_manuf = "A.L. Digital Ltd.";
                    break;
                // Products 1 to 7 each return their own text with a leading space.
                case 144:
                    Str_manuf = "Spectrum Signal Processing, Inc.";
                    switch (ID_product)
                    {
                        case 1: Str_product = " Sound Festa Wave In Device"; break;
                        case 2: Str_product = " Sound Festa Wave Out Device"; break;
                        case 3: Str_product = " Sound Festa MIDI In Device"; break;
                        case 4: Str_product = " Sound Festa MIDI Out Device"; break;
                        case 5: Str_product = " Sound Festa MIDI Synth Device"; break;
                        case 6: Str_product = " Sound Festa Mixer Device"; break;
                        case 7: Str_product = " Sound Festa Auxilliary Device"; break;
                    }
                    break;
                // Products 10 to 12 are listed, all empty.
                case 145:
                    Str_manuf = "Electronic Courseware Systems, Inc.";
                    switch (ID_product)
                    {
                        case 10: Str_product = ""; break;
                        case 11: Str_product = ""; break;
                        case 12: Str_product = ""; break;
                    }
                    break;
                // Products 1 to 19 are listed, all empty.
                case 146:
                    Str_manuf = "AMD";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = ""; break;
                        case 5: Str_product = ""; break;
                        case 6: Str_product = ""; break;
                        case 7: Str_product = ""; break;
                        case 8: Str_product = ""; break;
                        case 9: Str_product = ""; break;
                        case 10: Str_product = ""; break;
                        case 11: Str_product = ""; break;
                        case 12: Str_product = ""; break;
                        case 13: Str_product = ""; break;
                        case 14: Str_product = ""; break;
                        case 15: Str_product = ""; break;
                        case 16: Str_product = ""; break;
                        case 17: Str_product = ""; break;
                        case 18: Str_product = ""; break;
                        case 19: Str_product = ""; break;
                    }
                    break;
                // Products 1, 2 and 9 are named; 3 to 8, 10 and 11 map to empty.
                case 147:
                    Str_manuf = "Core Dynamics";
                    switch (ID_product)
                    {
                        case 1: Str_product = " DynaMax Hi-Rez"; break;
                        case 2: Str_product = " DynaSonix"; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = ""; break;
                        case 5: Str_product = ""; break;
                        case 6: Str_product = ""; break;
                        case 7: Str_product = ""; break;
                        case 8: Str_product = ""; break;
                        case 9: Str_product = " DynaGrfx"; break;
                        case 10: Str_product = ""; break;
                        case 11: Str_product = ""; break;
                    }
                    break;
                // Manufacturers 148 to 151 list only products that map to empty.
                case 148:
                    Str_manuf = "CANAM Computers";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                    }
                    break;
                case 149:
                    Str_manuf = "Softsound, Ltd.";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                    }
                    break;
                case 150:
                    Str_manuf = "Norris Communications, Inc.";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                    }
                    break;
                case 151:
                    Str_manuf = "Danka Data Devices";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                    }
                    break;
                // Manufacturers 152 to 156 set only the manufacturer text.
                case 152:
                    Str_manuf = "EuPhonics";
                    break;
                case 153:
                    Str_manuf = "Precept Software, Inc.";
                    break;
                case 154:
                    Str_manuf = "Crystal Net Corporation";
                    break;
                case 155:
                    Str_manuf = "Chromatic Research, Inc";
                    break;
                case 156:
                    Str_manuf = "Voice Information Systems, Inc";
                    break;
                // The single listed product maps to empty, and manufacturer 158 below has no
                // product table.
                case 157:
                    Str_manuf = "Vienna Systems";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                    }
                    break;
                case 158:
                    Str_manuf = "Connectix Corporation";
                    break;
                // Products 1 to 6 are listed, all empty.
                case 159:
                    Str_manuf = "Gadget Labs LLC";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = ""; break;
                        case 5: Str_product = ""; break;
                        case 6: Str_product = ""; break;
                    }
                    break;
                // Product 1 is named; 2 to 4 map to empty.
                case 160:
                    Str_manuf = "Frontier Design Group LLC";
                    switch (ID_product)
                    {
                        case 1: Str_product = " WaveCenter"; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = ""; break;
                    }
                    break;
                // Products 1, 4, 5 and 6 are named; 2 and 3 map to empty.
                case 161:
                    Str_manuf = "Viona Development GmbH";
                    switch (ID_product)
                    {
                        case 1: Str_product = " Q-Motion PCI II/Bravado 2000"; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = " Buster"; break;
                        case 5: Str_product = " Cinemaster"; break;
                        case 6: Str_product = " Concerto"; break;
                    }
                    break;
                // Product 1 is named and product 2 maps to empty.
                case 162:
                    Str_manuf = "Casio Computer Co., LTD";
                    switch (ID_product)
                    {
                        case 1: Str_product = " wp150"; break;
                        case 2: Str_product = ""; break;
                    }
                    break;
                // Product 0 is named; 1 to 10 map to empty.
                case 163:
                    Str_manuf = "Diamond Multimedia";
                    switch (ID_product)
                    {
                        case 0: Str_product = " Freedom Audio"; break;
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = ""; break;
                        case 5: Str_product = ""; break;
                        case 6: Str_product = ""; break;
                        case 7: Str_product = ""; break;
                        case 8: Str_product = ""; break;
                        case 9: Str_product = ""; break;
                        case 10: Str_product = ""; break;
                    }
                    break;
                // Products 1 to 7 are listed, all empty.
                case 164:
                    Str_manuf = "S3";
                    switch (ID_product)
                    {
                        case 1: Str_product = ""; break;
                        case 2: Str_product = ""; break;
                        case 3: Str_product = ""; break;
                        case 4: Str_product = ""; break;
                        case 5: Str_product = ""; break;
                        case 6: Str_product = ""; break;
                        case 7: Str_product = ""; break;
                    }
                    break;
                // 172 is the highest case and equals the bound checked at the top, so it is the
                // largest ID that can return text; 165 to 171 have no case. Its one listed product
                // maps to empty.
                case 172:
                    Str_manuf = "Fraunhofer";
                    switch (ID_product)
                    {
                        case 10: Str_product = ""; break;
                    }
                    break;
            }
        }
        /// <summary>
        /// Maps a technology code from 1 to 7 to a label through a switch over a preset empty
        /// string, so 0 and anything above 7 return empty. The codes are matched exactly, with no
        /// bit tests, and the parameter type matches the value that
        /// Info_midiOutGetDevCaps.wTechnology returns.
        /// </summary>
        static public string Get_MIDI_output_device(ushort wTechnology)
        {
            // The default when no case matches: for example 8 returns empty, as does 65535.
            string label = "";
            switch (wTechnology)
            {
                case 1:
                    label = "MIDI hardware port";
                    break;
                case 2:
                    label = "Synthesizer";
                    break;
                case 3:
                    label = "Square wave synthesizer";
                    break;
                case 4:
                    label = "FM synthesizer";
                    break;
                case 5:
                    label = "Microsoft MIDI mapper";
                    break;
                case 6:
                    label = "Hardware wavetable synthesizer";
                    break;
                case 7:
                    label = "Software synthesizer";
                    break;
            }
            return label;
        }
        /// <summary>
        /// Lists the labels of the flags set in dwSupport (volume 1, left and right volume 2,
        /// patch caching 4, midiStreamOut 8), separated by commas; 0 gives an empty string.
        /// </summary>
        static public string Get_Support_device(uint dwSupport)
        {
            // Labels are added in bit order, so the output order is always volume, left and right
            // volume, patch caching, then stream support, however dwSupport was built.
            List<string> labels = new List<string>();
            // Each test masks one bit. Bits above 8 are never tested, so 0x10 adds nothing, and
            // 0x19 gives only the labels for bits 1 and 8.
            if ((dwSupport & 1) != 0)
                labels.Add("Supports volume control");
            if ((dwSupport & 2) != 0)
                labels.Add("Supports separate left and right volume control");
            if ((dwSupport & 4) != 0)
                labels.Add("Supports patch caching");
            if ((dwSupport & 8) != 0)
                labels.Add("Provides direct support for the midiStreamOut function");
            // String.Join puts the separator only between items, so one set bit gives a single
            // label with no comma; 5 gives the volume label, a comma and space, then the patch
            // caching label.
            return String.Join(", ", labels);
        }
        /// <summary>
        /// Returns the count from Midi_API unchanged; nothing is cached, so each call asks again.
        /// </summary>
        static public uint Get_midiOutGetNumDevs()
        {
            return Midi_API.midiOutGetNumDevs();
        }
        /// <summary>
        /// The same for MIDI input devices; nothing else in this class works with input devices.
        /// </summary>
        static public uint Get_midiInGetNumDevs()
        {
            return Midi_API.midiInGetNumDevs();
        }
        /// <summary>
        /// Opens the device, sends one short message and closes it. The send runs only if the open
        /// returned 0, and an opened device is closed whatever the send returned; the value
        /// returned is the open's error, the send's error, or the close's result.
        /// Because of the pause inside Close, a full successful call takes at least 100 ms.
        /// </summary>
        static public int? SendMidiMsg(int deviceId, byte Command, byte Channel, byte byte2, byte byte3)
        {
            // Open stores the handle in MidiOutOpen, and both the send and the close below read it
            // from there, which is why the open has to run first.
            int? result = Midi.MidiOutOpen.Open(deviceId);
            // The comparison of the int? result with the enum value cast to int is true only for
            // that exact code; any other open result is returned unchanged, and nothing is sent or
            // closed.
            if (result == (int)Midi_StructConst.Result.MMSYSERR_NOERROR)
            {
                // Command and Channel are ORed into the status byte, with byte2 and byte3 above
                // it; Command 0x90, Channel 2, byte2 60 and byte3 100 give 0x643C92.
                int msg = Midi.FormatedMidiMsg.ConvertToMidiMsg(Command, Channel, byte2, byte3);
                result = Midi.MidiOutShortMsg.ShortMsg(msg);
                if (result == (int)Midi_StructConst.Result.MMSYSERR_NOERROR)
                {
                    // On success the caller gets the close's result, so a failed close still
                    // reports an error even though the message was already sent.
                    result = Midi.MidiOutClose.Close();
                    return result;
                }
                // After a failed send the device is still closed, but the close's result is
                // dropped here (it stays readable in MidiOutClose.Result) and the send's error is
                // returned instead.
                Midi.MidiOutClose.Close();
                return result;
            }
            return result;
        }
        /// <summary>
        /// Caches the capabilities of the last device queried in static fields exposed as read-only
        /// properties. They hold their defaults (0 and null) until Get_midiOutGetDevCaps runs, and
        /// each call replaces all of them together, so after querying a second device every
        /// property reports that device.
        /// </summary>
        public static class Info_midiOutGetDevCaps
        {
            /// <summary>
            /// Each field mirrors one member of Midi_StructConst.MIDIOUTCAPS and is written only by
            /// Get_midiOutGetDevCaps.
            /// </summary>
            private static ushort _wMid;
            private static ushort _wPid;
            private static uint _vDriverVersion;
            /// <summary>
            /// Null until the first query, since string fields default to null, so callers reading
            /// it early must allow for null.
            /// </summary>
            private static string _szPname;
            private static ushort _wTechnology;
            private static ushort _wVoices;
            private static ushort _wNotes;
            /// <summary>
            /// Exposed below under the name ChannelMask rather than wChannelMask.
            /// </summary>
            private static ushort _wChannelMask;
            private static uint _dwSupport;
            /// <summary>
            /// wMid and wPid have the ushort types that Get_manufacturer_and_product takes, so the
            /// pair can be passed straight in to get readable names.
            /// </summary>
            static public ushort wMid
            {
                get { return _wMid; }
            }
            static public ushort wPid
            {
                get { return _wPid; }
            }
            static public uint vDriverVersion
            {
                get { return _vDriverVersion; }
            }
            static public string szPname
            {
                get { return _szPname; }
            }
            static public ushort wTechnology
            {
                get { return _wTechnology; }
            }
            static public ushort wVoices
            {
                get { return _wVoices; }
            }
            static public ushort wNotes
            {
                get { return _wNotes; }
            }
            static public ushort ChannelMask
            {
                get { return _wChannelMask; }
            }
            /// <summary>
            /// Has the uint type Get_Support_device takes, so it can be turned into labels
            /// directly.
            /// </summary>
            static public uint dwSupport
            {
                get { return _dwSupport; }
            }
            /// <summary>
            /// Queries one device and copies every capability field into the static cache, then
            /// returns the API's status code unchanged.
            /// </summary>
            static public uint Get_midiOutGetDevCaps(int uDeviceID)
            {
                Midi_StructConst.MIDIOUTCAPS midiOutCaps;
                // The unmanaged size of the structure is passed as the size argument, telling the
                // API how much of the out buffer it may fill.
                uint size = (uint)Marshal.SizeOf(typeof(Midi_StructConst.MIDIOUTCAPS));
                // The copies below run whatever hr holds, so a failed query still overwrites the
                // cache with whatever the out structure contains; check the returned code before
                // reading the properties.
                uint hr = Midi_API.midiOutGetDevCaps(uDeviceID, out midiOutCaps, size);
                _wMid = midiOutCaps.wMid;
                _wPid = midiOutCaps.wPid;
                _vDriverVersion = midiOutCaps.vDriverVersion;
                _szPname = midiOutCaps.szPname;
                _wTechnology = midiOutCaps.wTechnology;
                _wVoices = midiOutCaps.wVoices;
                _wNotes = midiOutCaps.wNotes;
                _wChannelMask = midiOutCaps.wChannelMask;
                _dwSupport = midiOutCaps.dwSupport;
                // Returned as uint, while the open, send and close wrappers return int?.
                return hr;
            }
        }
        /// <summary>
        /// Holds the handle of the most recently opened output device together with that open's
        /// result. MidiOutShortMsg and MidiOutClose read KeyOpenObj, so a second Open replaces the
        /// handle they use, and the earlier handle can no longer be reached through these classes.
        /// </summary>
        public static class MidiOutOpen
        {
            /// <summary>
            /// Null until the first Open, which separates "never opened" from any code the API
            /// returns.
            /// </summary>
            private static int? _Result = null;
            /// <summary>
            /// IntPtr.Zero until the first Open; the API writes the handle straight into this field
            /// through the out argument.
            /// </summary>
            private static IntPtr _KeyOpenObj = IntPtr.Zero;
            /// <summary>
            /// Keeps the last open's result even after the device has been closed.
            /// </summary>
            static public int? Result
            {
                get { return _Result; }
            }
            static public IntPtr KeyOpenObj
            {
                get { return _KeyOpenObj; }
            }
            static public int? Open(int deviceId)
            {
                // Null callback and instance pointers with zero flags register no callback, so no
                // events come back from the device.
                _Result = Midi_API.midiOutOpen(out _KeyOpenObj, deviceId, IntPtr.Zero, IntPtr.Zero, 0);
                return _Result;
            }
        }
        /// <summary>
        /// Resets and then closes the handle stored in MidiOutOpen, keeping both results.
        /// </summary>
        public static class MidiOutClose
        {
            private static int? _Result = null;
            /// <summary>
            /// The reset result is kept separately because Close returns only the close result.
            /// </summary>
            private static int? _ResultReset = null;
            static public int? Result
            {
                get { return _Result; }
            }
            static public int? ResultReset
            {
                get { return _ResultReset; }
            }
            static public int? Close()
            {
                // The reset comes first, so notes still sounding are turned off before the handle
                // is released; its result does not stop the close that follows.
                _ResultReset = Midi_API.midiOutReset(Midi.MidiOutOpen.KeyOpenObj);
                // Blocks the calling thread for the full 100 ms on every close, whether or not the
                // reset succeeded.
                Thread.Sleep(100);
                // Closes whatever handle MidiOutOpen holds at this moment. That stored handle is
                // not cleared, so KeyOpenObj still returns the closed handle afterwards.
                _Result = Midi_API.midiOutClose(Midi.MidiOutOpen.KeyOpenObj);
                return _Result;
            }
        }
        /// <summary>
        /// Sends one packed message on the handle stored by MidiOutOpen and keeps the result.
        /// </summary>
        public static class MidiOutShortMsg
        {
            private static int? _Result = null;
            static public int? Result
            {
                get { return _Result; }
            }
            static public int? ShortMsg(int dwMsg)
            {
                // The handle is read at call time, so the message goes to whichever device was
                // opened last.
                _Result = Midi_API.midiOutShortMsg(Midi.MidiOutOpen.KeyOpenObj, dwMsg);
                return _Result;
            }
        }
        /// <summary>
        /// Packs a short MIDI message into an int with the status byte in the lowest byte.
        /// </summary>
        static public class FormatedMidiMsg
        {
            static private int _Msg = 0;
            static public int Msg
            {
                get { return _Msg; }
            }
            /// <summary>
            /// Layout: bits 0 to 7 hold Command ORed with Channel, bits 8 to 15 hold byte2, bits 16
            /// to 23 hold byte3, and the top byte is zero. Because the status byte is an OR,
            /// Command 0xB0 with Channel 3 gives 0xB3, and a Channel of 16 or more also changes the
            /// high nibble. Data bytes are not masked, so each lands in its field exactly as given.
            /// </summary>
            static public int ConvertToMidiMsg(byte Command, byte Channel, byte byte2, byte byte3)
            {
                // The bytes widen to int before shifting, so byte3 << 16 cannot overflow, and
                // shift binds tighter than |, so no parentheses are needed; 0x80, 0, 64 and 0 give
                // 0x4080.
                return byte3 << 16 | byte2 << 8 | Channel | Command;
            }
        }
    }
}
