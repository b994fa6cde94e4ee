/*
 * Checks that the XML device libraries in the Devices folder beside the test assembly load into
 * command lists with the expected ranges, formats, option and value tables. Load reads a library
 * into a DataSet and hands its tables to a DeviceFileLib_XMLReader section by section, filling one
 * ListOfAllMyMusicPlayerCmdClass. The test then probes that list for the T3 and T2 libraries. Load
 * fails before any section is read unless the file header carries ID "DLIB" and version "1.00".
 */
using System.Data;
using System.IO;
using System.Xml;
using WindowsFormsApplication1;
using Xunit;

namespace Scheduler20.Tests
{
    public class DeviceLibraryTests
    {
        // Reads a shipped library from the Devices folder the way MainForm.OpenXMLDeviceLib does.
        internal static ListOfAllMyMusicPlayerCmdClass Load(string aFile, ref string aRef, ref Scheduler_Output_File_Type aType)
        {
            DataSet lSet = new DataSet();
            // The path starts from the AppDomain base directory, so the Devices folder has to sit
            // beside the test assembly.
            using (XmlReader lReader = XmlReader.Create(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Devices", aFile)))
                lSet.ReadXml(lReader);
            DeviceFileLib_XMLReader lLib = new DeviceFileLib_XMLReader();
            ListOfAllMyMusicPlayerCmdClass lCmds = new ListOfAllMyMusicPlayerCmdClass();
            string lId = "", lVersion = "", lRev = "", lName = "";
            lLib.LoadXMLFileHeaderData(lSet.Tables, ref lId, ref lVersion);
            Assert.Equal("DLIB", lId);
            Assert.Equal("1.00", lVersion);
            // aRef and aType go back to the caller by reference, while the revision and name stay
            // local and are dropped.
            lLib.LoadXMLDeviceHeaderData(lSet.Tables, ref aRef, ref lRev, ref lName, ref aType);
            // Each loader adds its own section to the same lCmds, which is the one list the test
            // inspects.
            lLib.LoadXMLTypcalDayData(lSet.Tables, lCmds);
            lLib.LoadXMLEventData(lSet.Tables, lCmds);
            lLib.LoadXMLCommandData(lSet.Tables, lCmds);
            lLib.LoadXMLDefaultColor(lSet.Tables, lCmds);
            lLib.LoadXMLValueData(lSet.Tables, lCmds);
            lLib.LoadXMLOptionData(lSet.Tables, lCmds);
            lLib.LoadXMLItemData(lSet.Tables, lCmds);
            return lCmds;
        }

        [Fact]
        public void ShippedLibrariesLoadWithTheirCommandsRangesAndLists()
        {
            string lRef = "";
            Scheduler_Output_File_Type lType = Scheduler_Output_File_Type.UNKNOWN;
            ListOfAllMyMusicPlayerCmdClass lT3 = Load("MusicPlayerT3.xml", ref lRef, ref lType);
            Assert.Equal(Scheduler_Output_File_Type.TM3, lType);
            Assert.Equal(32u, lT3.EventCommandMax);
            ExtraCommandClass lPlay = lT3.GetExtraCommandClass(0x01);
            // FormattedValueString is a composite format string, so formatting it with 7 must give
            // "Track 7".
            Assert.Equal("Track 7", string.Format(lPlay.FormattedValueString, 7));
            Assert.Equal(999, lPlay.ValueMaxValue);
            Assert.Equal("Shuffle", lPlay.OptionStructTab[2].name);
            // The play command carries an option table but no value table, while command 0x05
            // carries a value table of two entries.
            Assert.Null(lPlay.ValueStructTab);
            Assert.Equal(2, lT3.GetExtraCommandClass(0x05).ValueStructTab.Length);
            Assert.False(lT3.GetExtraCommandClass(0x0A).AllowNextCommand);

            // lRef and lType are reused, so the TM2 type and "MPT2" checked next are what the T2
            // load wrote over the T3 values.
            ListOfAllMyMusicPlayerCmdClass lT2 = Load("MusicPlayerT2.xml", ref lRef, ref lType);
            Assert.Equal(Scheduler_Output_File_Type.TM2, lType);
            Assert.Equal("MPT2", lRef);
            Assert.Equal(1u, lT2.EventCommandMax);
            Assert.Equal(3, lT2.GetExtraCommandClass(4).ValueStructTab.Length);
            // Three-argument FromArgb gives alpha 255 with red 205, green 92 and blue 92.
            Assert.Equal(System.Drawing.Color.FromArgb(205, 92, 92), lT2.GetDefaultBackGroundColor(2));
        }
    }
}
