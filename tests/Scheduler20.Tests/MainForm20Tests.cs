/*
 * Tests MainForm end to end: each test builds a form through MainFormDriver, clicks its menu items
 * and buttons by field name, and compares project summaries, message box texts and enabled states.
 * Message boxes are caught by a 50 ms timer that records their text and answers them, while other
 * dialogs are answered through WhenShown, set up before the click that opens them. Jobs that need
 * the program's start, its config or the Devices folder run Program.Main in a child mono process
 * on this same test executable. The child's standard output is then compared with summaries taken
 * in the test process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;
using static Scheduler20.Tests.MainFormDriver;

namespace Scheduler20.Tests
{
    /// <summary>
    /// The jobs of Scheduler 2.0, driven through its MainForm's own menus, buttons and handlers.
    /// The jobs that read the Devices folder beside the executable run in another process
    /// (Program below), whose executable sits beside that folder as the program's does.
    /// </summary>
    public class MainForm20Tests
    {
        /// <summary>
        /// Temporary files sit in the system temp folder under a fixed prefix, so reruns overwrite
        /// the same files; for example Temp(".tm3") gives &lt;temp&gt;/Scheduler20Tests.tm3.
        /// </summary>
        static string Temp(string aName) { return Path.Combine(Path.GetTempPath(), "Scheduler20Tests" + aName); }

        // Runs aJob, writing down the text of each message box it shows and answering it with
        // aAnswer.
        internal static List<string> Messages(Action aJob, DialogResult aAnswer = DialogResult.OK)
        {
            List<string> lTexts = new List<string>();
            // A WinForms Timer ticks on this thread's message loop, so it fires only while aJob
            // pumps messages, as a modal message box does. A job that shows no box records
            // nothing.
            Timer lTimer = new Timer { Interval = 50 };
            lTimer.Tick += (s, e) =>
            {
                // The box is found by class name and visibility and its text is read from its
                // msgbox_text field. Setting DialogResult ends the modal box with aAnswer as its
                // result.
                Form lBox = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (lBox != null)
                {
                    lTexts.Add(Reflect.Get<string>(lBox, "msgbox_text"));
                    lBox.DialogResult = aAnswer;
                }
            };
            lTimer.Start();
            aJob();
            // Disposing stops the timer, so no box shown after this call is answered by this
            // handler.
            lTimer.Dispose();
            return lTexts;
        }

        // A shown MainForm with a project on aLibrary, and aZone if given, saved to aFile by the
        // Save button.
        static MainForm SavedProject(string aLibrary, string aFile, ClassZone aZone = null)
        {
            MainForm lForm = NewProject(aLibrary);
            if (aZone != null) Project(lForm).ListOfZone.Add(aZone);
            // aFile is created or emptied first, and ProjectFilePath is set by reflection so the
            // Save button writes the project there.
            File.WriteAllText(aFile, "");
            Reflect.Set(lForm, "ProjectFilePath", aFile);
            Click(lForm, "SavetoolStripButton");
            return lForm;
        }

        // Starts the program's own start in another process; returns what it wrote.
        static string Start(params string[] aArgs)
        {
            // The child runs this test executable under mono, so its entry point is Program.Main
            // below. Each argument is wrapped in quotes, so a path with spaces stays one argument.
            string lArgs = "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scheduler20.Tests.exe") + "\"";
            foreach (string lArg in aArgs) lArgs += " \"" + lArg + "\"";
            ProcessStartInfo lStart = new ProcessStartInfo("mono", lArgs) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process lProcess = Process.Start(lStart))
            {
                // Standard output is read to its end before the wait, so a child that writes much
                // cannot stall on a full pipe. The wait is capped at 60 s, and carriage returns
                // are dropped so the text compares with summaries joined by \n.
                string lOutput = lProcess.StandardOutput.ReadToEnd();
                Assert.True(lProcess.WaitForExit(60000));
                return lOutput.Replace("\r", "");
            }
        }

        static void OpenFile(MainForm aForm, string aFile) { Reflect.Call(aForm, "GenericOpenProjectFile", aFile); }

        [Fact]
        public void ProjectsSavedInBothFormatsReopenFromTheCommandLineTheConfigAndTheRecentFiles()
        {
            // Deleting the cfg beside the executable starts the child runs with no remembered
            // files, so the recent list holds only the two files opened below.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scheduler20.Tests.cfg"));
            string lTm3 = Temp(".tm3"), lTm2 = Temp(".tm2");
            MainForm lForm = SavedProject("MusicPlayerT3.xml", lTm3);
            string lExpected3 = Summary(Project(lForm));
            Close(lForm);
            // A TM3 file begins with the 8 ASCII bytes of marker plus version, while the TM2 file
            // begins with the 15 characters "Music Player T2".
            Assert.Equal(SchedulerFileMarkerAndVersion, Encoding.ASCII.GetString(File.ReadAllBytes(lTm3), 0, 8));
            lForm = SavedProject("MusicPlayerT2.xml", lTm2);
            string lExpected2 = Summary(Project(lForm));
            Close(lForm);
            Assert.Equal("Music Player T2", Encoding.ASCII.GetString(File.ReadAllBytes(lTm2), 0, 15));

            // Each child prints the summary of the file on its command line, which must equal the
            // one taken before saving. The runs go in order, so the TM2 file is the last opened
            // when the config is written.
            Assert.Equal(lExpected3, Start(lTm3));
            Assert.Equal(lExpected2, Start(lTm2));
            // No argument: the config written on exit reopens the last project, and the File
            // menu's second recent file is the one opened before it.
            Assert.Equal(lExpected2 + "recent: " + lTm2 + " | " + lTm3 + "\n" + lExpected3, Start());
        }

        [Fact]
        public void AProjectOfTwoZonesSavesAsTm3AndReopensWhole()
        {
            // A second zone, Hall, holds typical day C with one event at minute 720 (12:00) of
            // command 0x02, placed on the date of B.
            ClassZone lHall = new ClassZone { Name = "Hall" };
            TypicalDayClass lC = new TypicalDayClass { Name = "C" };
            lC.Events.Add(NewEvent(720, 0x02, 0, "noon"));
            lC.ListOfDates.Add(DateOfB);
            lHall.ListOfTypicalDays.Add(lC);
            string lFile = Temp("Zones.tm3");
            MainForm lForm = SavedProject("MusicPlayerT3.xml", lFile, lHall);
            string lExpected = Summary(Project(lForm));
            Close(lForm);
            // Summary walks every zone, so an equal text shows Hall came back with its day,
            // colour, date and event.
            Assert.Equal(lExpected, Start(lFile));
        }

        /// <summary>
        /// The 8-character prefix that saved TM3 files are checked to begin with.
        /// </summary>
        const string SchedulerFileMarkerAndVersion = MainForm.SchedulerFileMarker + MainForm.SchedulerFileVersion;

        [Fact]
        public void ABadFileShowsTheErrorBoxAndLeavesNoProject()
        {
            MainForm lForm = NewProject("MusicPlayerT3.xml");
            string lBad = Temp("Bad.tm3");
            // A marker other than the program's, with the right version, gives message 02 and then
            // message 04; the 200 filler characters follow the prefix.
            File.WriteAllText(lBad, "SCH9" + MainForm.SchedulerFileVersion + new string('x', 200));
            Assert.Equal(new[] { AppText.StringProjectFileErrorMsg02, AppText.StringProjectFileErrorMsg04 }, Messages(() => OpenFile(lForm, lBad)));
            // The refused file leaves no project, though one was open before, and the Save button
            // is disabled.
            Assert.Null(Project(lForm));
            Assert.False(Enabled(lForm, "SavetoolStripButton"));

            File.WriteAllText(lBad, MainForm.SchedulerFileMarker + "9.99" + new string('x', 200));
            // The right marker with version 9.99 gives message 01 instead of 02, again followed by
            // 04.
            Assert.Equal(new[] { AppText.StringProjectFileErrorMsg01, AppText.StringProjectFileErrorMsg04 }, Messages(() => OpenFile(lForm, lBad)));
            // Any other extension is no project file.
            string lOther = Temp(".txt");
            File.WriteAllText(lOther, SchedulerFileMarkerAndVersion);
            // Only message 04 shows, with no 01 or 02, even though this file holds a valid prefix.
            Assert.Equal(new[] { AppText.StringProjectFileErrorMsg04 }, Messages(() => OpenFile(lForm, lOther)));
            Assert.Null(Project(lForm));
            // A missing file opens nothing and says nothing.
            Assert.Empty(Messages(() => OpenFile(lForm, Temp("Missing.tm3"))));
            Close(lForm);

            // A file cut short, in the process that finds its device library.
            lForm = SavedProject("MusicPlayerT3.xml", lBad);
            Close(lForm);
            // Take keeps at most the first 3000 bytes, so the prefix survives and the failure
            // comes later in the file.
            File.WriteAllBytes(lBad, File.ReadAllBytes(lBad).Take(3000).ToArray());
            // The child prints the box as "! text" and then "no project", since Project is null
            // after the failure.
            Assert.Equal("! " + AppText.StringProjectFileErrorMsg04 + "\nno project\n", Start(lBad));
        }

        [Fact]
        public void NewProjectTakesTheChosenLibraryAndItsProperties()
        {
            // The child picks Music Player T2 and names the project Shop; it then prints the
            // summary, the Device string and output type TM2. The save question is printed last
            // because the new project was never saved before quitting.
            Assert.Equal("Shop\ndevice MPT2----1.0-----Music Player T2 TM2\n! " + AppText.StringProjectFileSaveMsg01 + "\n", Start("new"));
        }

        [Fact]
        public void TheDeviceBoxChecksEachLibraryOnItsOwnAndRefusesABrokenOne()
        {
            // The box is given the marker and version that a library must carry, and each
            // OpenXMLDeviceLibHeader call is judged on its own.
            SelectDeviceBox lBox = new SelectDeviceBox(MainForm.DeviceLibFileMarker, MainForm.DeviceLibFileVersion);
            string lOther = Temp("Device.xml");
            OpenFileError lResult = OpenFileError.NO_ERROR;
            // A library of no version is refused, and a good one read after it is still taken.
            File.WriteAllText(lOther, "<DeviceLibrary><FileHeader ID=\"DLIB\" /><DeviceHeader Product=\"MPZ\" Name=\"Z\" /></DeviceLibrary>");
            // A missing Version attribute is treated as a version mismatch, giving message 01
            // prefixed by the path and the result ERROR_VERSION.
            Assert.Equal(new[] { lOther + " : " + AppText.StringDeviceFileErrorMsg01 }, Messages(() => lResult = lBox.OpenXMLDeviceLibHeader(lOther, new HeaderDeviceLibClass())));
            Assert.Equal(OpenFileError.ERROR_VERSION, lResult);
            HeaderDeviceLibClass lHeader = new HeaderDeviceLibClass();
            // The shipped T3 library shows no box and fills the header object passed in, checked
            // here through its DeviceName.
            Assert.Empty(Messages(() => lResult = lBox.OpenXMLDeviceLibHeader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices", "MusicPlayerT3.xml"), lHeader)));
            Assert.Equal("Music Player T3", lHeader.DeviceName);
            // A file cut short is refused as an incompatible one.
            File.WriteAllText(lOther, "<DeviceLibrary><FileHeader ID=\"DLIB\" Version=\"1.00\" />");
            // This happens even though the header that is present carries the right ID and
            // version.
            Assert.Equal(new[] { lOther + " : " + AppText.StringDeviceFileErrorMsg02 }, Messages(() => lResult = lBox.OpenXMLDeviceLibHeader(lOther, new HeaderDeviceLibClass())));
            Assert.Equal(OpenFileError.ERROR_NO_COMPATIBLE_FILE, lResult);
            lBox.Dispose();
        }

        [Fact]
        public void PropertiesBoxKeepsItsEditsOnOkOnly()
        {
            MainForm lForm = NewProject("MusicPlayerT3.xml");
            // WhenShown is registered before the click because the box is modal, and the click
            // returns only once Ok or Cancel closes it.
            WhenShown<ProjectPropertiesBox>(aBox => { aBox.AssemblyAuthor = "Ann"; Ok(aBox); });
            Click(lForm, "projectPropertiesToolStripMenuItem");
            Assert.Equal("Ann", Project(lForm).Author);
            WhenShown<ProjectPropertiesBox>(aBox =>
            {
                // The box reopens showing the stored author, and Cancel discards the edit to Bob,
                // so Author stays Ann.
                Assert.Equal("Ann", aBox.AssemblyAuthor);
                aBox.AssemblyAuthor = "Bob";
                Reflect.Get<Button>(aBox, "CancelButton").PerformClick();
            });
            Click(lForm, "projectPropertiesToolStripMenuItem");
            Assert.Equal("Ann", Project(lForm).Author);
            Close(lForm);
        }

        [Fact]
        public void UndoAndRedoRestoreTheStepsTheyName()
        {
            MainForm lForm = NewProject("MusicPlayerT3.xml");
            List<TypicalDayClass> lDays = TypicalDayList(lForm).ListOfTypicalDays;
            // The project starts with days A and B and only the driver's "new" history step, so
            // Undo is disabled.
            Assert.False(Enabled(lForm, "UndoStripButton"));
            WhenShown<EditTypicalDayBox>(aBox => { aBox.textBoxName.Text = "C"; Ok(aBox); });
            Click(lForm, "addNewTypicalDayToolStripMenuItem");
            // The Undo item's text is the Undo menu text followed by the step name in parentheses,
            // here StringUndoRedo08 for the day just added.
            Assert.Equal(AppText.StringMainMenuEdit02 + " (" + AppText.StringUndoRedo08 + ")", UndoText(lForm));

            Click(lForm, "UndoStripButton");
            lDays = TypicalDayList(lForm).ListOfTypicalDays;
            // The list is fetched again after the undo and is back to A and B. With only the
            // initial step left, Undo is disabled again.
            Assert.Equal(new[] { "A", "B" }, lDays.Select(d => d.Name));
            Assert.False(Enabled(lForm, "UndoStripButton"));
            // The Redo menu item names the same step, now with the Redo menu text.
            Assert.Equal(AppText.StringMainMenuEdit03 + " (" + AppText.StringUndoRedo08 + ")", Reflect.Get<ToolStripItem>(lForm, "redoToolStripMenuItem").Text);

            Click(lForm, "redoToolStripMenuItem");
            Assert.Equal(new[] { "A", "B", "C" }, TypicalDayList(lForm).ListOfTypicalDays.Select(d => d.Name));
            // The list shown must be the very object held by the first zone, not a copy, so edits
            // through the view reach the project.
            Assert.Same(Project(lForm).ListOfZone[0].ListOfTypicalDays, TypicalDayList(lForm).ListOfTypicalDays);
            Assert.False(Enabled(lForm, "RedoStripButton"));

            // A new step after an undo drops the steps that could be redone.
            Click(lForm, "undoToolStripMenuItem");
            // After the undo, A is selected by a click on its row, and its first event, Play at
            // minute 600, is selected directly.
            SelectTypicalDay(lForm, TypicalDayList(lForm).ListOfTypicalDays[0]);
            SelectEvent(lForm, Scheduler(lForm).MyTypicalDay.Events[0]);
            Click(lForm, "deleteEventToolStripMenuItem");
            // A keeps only its Stop event, and Redo is disabled because this new step dropped the
            // undone addition of C.
            Assert.Single(Project(lForm).ListOfZone[0].ListOfTypicalDays[0].Events);
            Assert.False(Enabled(lForm, "RedoStripButton"));
            Assert.Equal(AppText.StringMainMenuEdit02 + " (" + AppText.StringUndoRedo05 + ")", UndoText(lForm));
            // Undone, the deleted event is selected again, its commands shown in the properties panel.
            Click(lForm, "UndoStripButton");
            // After the undo, the scheduler's selected event is the restored one at minute 600,
            // and the command view holds that same object.
            MyMusicEventClass lEvent = Scheduler(lForm).SelectedEvent;
            Assert.Equal(600, lEvent.MinuteOfTheDay);
            Assert.Same(lEvent, Reflect.Get<MyMusicEventClass>(Reflect.Get<CustomCmdViewControl>(Scheduler(lForm), "customCmdViewControl1"), "LinkedMyMusicEvent"));
            Close(lForm);
        }

        [Fact]
        public void YearMenuItemsMoveTheCalendarBothWays()
        {
            MainForm lForm = NewProject("MusicPlayerT3.xml");
            // Each year item moves StartCalendar by one year: one step forward gives year + 1,
            // then two steps back give year − 1.
            int lYear = Calendar(lForm).StartCalendar.Year;
            Click(lForm, "nextYearsToolStripMenuItem");
            Assert.Equal(lYear + 1, Calendar(lForm).StartCalendar.Year);
            Click(lForm, "previousYearsToolStripMenuItem");
            Click(lForm, "previousYearsToolStripMenuItem");
            Assert.Equal(lYear - 1, Calendar(lForm).StartCalendar.Year);
            Close(lForm);
        }

        [Fact]
        public void AskToSaveOnlyAChangedProjectAndYesSavesIt()
        {
            string lFile = Temp("Ask.tm3");
            MainForm lForm = SavedProject("MusicPlayerT3.xml", lFile);
            // Right after a save the project matches its saved state, so no question is shown.
            Assert.Empty(Messages(() => Reflect.Call(lForm, "AskToSaveProject")));

            // Emptying the file shows whether an answer writes to it: No leaves it at 0 bytes, and
            // Yes writes the TM3 prefix.
            File.WriteAllText(lFile, "");
            Project(lForm).Name = "Shop 2";
            Assert.Equal(new[] { AppText.StringProjectFileSaveMsg01 }, Messages(() => Reflect.Call(lForm, "AskToSaveProject"), DialogResult.No));
            Assert.Equal(0, new FileInfo(lFile).Length);
            Messages(() => Reflect.Call(lForm, "AskToSaveProject"), DialogResult.Yes);
            Assert.Equal(SchedulerFileMarkerAndVersion, Encoding.ASCII.GetString(File.ReadAllBytes(lFile), 0, 8));
            // Saved: the saved state is the one compared.
            Assert.Empty(Messages(() => Reflect.Call(lForm, "AskToSaveProject")));
            Close(lForm);
        }

        [Fact]
        public void LanguageMenuSwitchesTheTextsAndHelpMenuOpensTheAboutBox()
        {
            MainForm lForm = NewProject("MusicPlayerT3.xml");
            try
            {
                // Each language item switches the menu texts at once and checks only itself.
                Click(lForm, "francaisToolStripMenuItem");
                Assert.Equal("&Fichier", Reflect.Get<ToolStripItem>(lForm, "fileToolStripMenuItem").Text);
                Assert.True(Reflect.Get<ToolStripMenuItem>(lForm, "francaisToolStripMenuItem").Checked);
                Click(lForm, "englishToolStripMenuItem");
                Assert.Equal("&File", Reflect.Get<ToolStripItem>(lForm, "fileToolStripMenuItem").Text);
                Assert.False(Reflect.Get<ToolStripMenuItem>(lForm, "francaisToolStripMenuItem").Checked);

                string lTitle = null;
                // The About box is answered through its own okButton after its title is read while
                // it is shown.
                WhenShown<AboutBox1>(aBox => { lTitle = aBox.Text; Reflect.Get<Button>(aBox, "okButton").PerformClick(); });
                Click(lForm, "aProposDeToolStripMenuItem2");
                Assert.Equal("About Scheduler 2.0", lTitle);
                // No browser or mail program here: the failed launch is ignored.
                Click(lForm, "iDALHomePageToolStripMenuItem");
                Click(lForm, "contactTechnicalSupportToolStripMenuItem");
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
                Close(lForm);
            }
        }
    }

    static class Program
    {
        // The other process of the tests above: the program's start, beside the Devices folder
        // and its own config. Each message box is written as "! text" and closed; each project
        // as its summary. With "new", a project is made through the File menu on the TM2 library
        // and named in the properties box; with no argument, the File menu's second recent file
        // is opened. The program then exits through the File menu, which writes the config.
        [STAThread]
        static void Main(string[] aArgs)
        {
            // Unlike Messages above, this handler scans every visible form on each tick and
            // answers by type; a form of any other type stays open.
            Timer lTimer = new Timer { Interval = 50 };
            lTimer.Tick += (s, e) =>
            {
                foreach (Form lBox in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    if (lBox.GetType().Name == "MessageBoxForm")
                    {
                        Console.WriteLine("! " + Reflect.Get<string>(lBox, "msgbox_text"));
                        lBox.Close();
                    }
                    SelectDeviceBox lDevices = lBox as SelectDeviceBox;
                    if (lDevices != null)
                    {
                        // First throws if no listed library is named Music Player T2, which would
                        // end the child with no output to match.
                        lDevices.comboBoxDevices.SelectedItem = lDevices.comboBoxDevices.Items.Cast<HeaderDeviceLibClass>().First(d => d.DeviceName == "Music Player T2");
                        Ok(lDevices);
                    }
                    ProjectPropertiesBox lProperties = lBox as ProjectPropertiesBox;
                    if (lProperties != null)
                    {
                        lProperties.AssemblyProjectName = "Shop";
                        Ok(lProperties);
                    }
                }
            };
            lTimer.Start();

            // aArgs is not passed to the form, yet a file argument gets opened, so MainForm reads
            // the command line itself.
            MainForm lForm = new MainForm();
            lForm.Show();
            Action lWrite = () =>
            {
                ClassProject lProject = Project(lForm);
                Console.Write(lProject == null ? "no project\n" : Summary(lProject));
            };
            // With "new", the output is the created project's summary plus the device line; any
            // other argument list first prints whatever the form opened at start.
            if (aArgs.Length == 1 && aArgs[0] == "new")
            {
                Click(lForm, "nouveauProjetToolStripMenuItem1");
                lWrite();
                // Project(lForm) is used without a null check, so this branch relies on the device
                // and properties boxes having been answered.
                Console.WriteLine("device " + Project(lForm).Device + " " + Reflect.Get<Scheduler_Output_File_Type>(lForm, "OutputFileType"));
            }
            else
            {
                lWrite();
            }
            if (aArgs.Length == 0)
            {
                // The two recent-file items hold file paths as their text, most recent first, so
                // the TM2 file comes before the TM3 one.
                Console.WriteLine("recent: " + Reflect.Get<ToolStripItem>(lForm, "toolStripMenuItemFile1").Text + " | " + Reflect.Get<ToolStripItem>(lForm, "toolStripMenuItemFile2").Text);
                // Clicking the second item opens the file opened before the last, and its summary
                // follows the first one printed.
                Click(lForm, "toolStripMenuItemFile2");
                lWrite();
            }
            Click(lForm, "quitterToolStripMenuItem1");
            // The timer is disposed only after quitting, so a save question asked on the way out
            // is still printed and closed.
            lTimer.Dispose();
        }
    }
}
