/*
 * Drives MainForm through its menus, tool buttons and private handlers on projects built from
 * MusicPlayerT3.xml or MusicPlayerT2.xml. It covers view tabs, the year drop-down, double-click on
 * a date, cut, copy and paste of events and typical days, moving events by button and by drag,
 * reordering typical days, and saving. The save tests take a Summary of the project, close the
 * form, then run this same test assembly as an executable through mono on the saved file.
 * Program.Main there opens the file in a new MainForm and prints its Summary, which must match.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Scheduler20.Tests;
using static Scheduler20.Tests.MainFormDriver;
using WindowsFormsApplication1;
using Xunit;

namespace Scheduler23.Tests
{
    /// <summary>
    /// The jobs that Scheduler 2.3 adds, driven through its MainForm's own menus, buttons and
    /// handlers on a project built from a shipped device library.
    /// </summary>
    public class MainForm23Tests
    {
        [Fact]
        public void TabsFollowTheViewMenuAndEnableTheirOwnTools()
        {
            MainForm lForm = NewProject("MusicPlayerT3.xml");
            // A new project's title is the program name and version followed by the new-project
            // name.
            Assert.Equal("Scheduler 2.3 - " + AppText.StringNewProjectName, lForm.Text);
            Click(lForm, "ToolStripMenuItemViewCalendar");
            Assert.Same(Reflect.Get<TabPage>(lForm, "tabPageCalendar"), Reflect.Get<TabControl>(lForm, "tabControl1").SelectedTab);
            Assert.True(Reflect.Get<ToolStripMenuItem>(lForm, "ToolStripMenuItemViewCalendar").Checked);
            Assert.False(Reflect.Get<ToolStripMenuItem>(lForm, "ToolStripMenuItemViewTypicalDay").Checked);
            // With the calendar tab shown, the year drop-down and repeat tools are enabled.
            Assert.True(Enabled(lForm, "toolStripDropDownButtonDates"));
            Assert.True(Enabled(lForm, "toolStripButtonRepeat"));

            Click(lForm, "ToolStripMenuItemViewTypicalDay");
            Assert.Same(Reflect.Get<TabPage>(lForm, "tabPageEvents"), Reflect.Get<TabControl>(lForm, "tabControl1").SelectedTab);
            Assert.True(Reflect.Get<ToolStripMenuItem>(lForm, "ToolStripMenuItemViewTypicalDay").Checked);
            Assert.True(Enabled(lForm, "toolStripButtonHTML"));
            Close(lForm);
        }

        [Fact]
        public void YearDropDownListsTheYearsAndShowsTheYearShown()
        {
            MainForm lForm = NewProject("MusicPlayerT3.xml");
            ToolStripDropDownButton lDates = Reflect.Get<ToolStripDropDownButton>(lForm, "toolStripDropDownButtonDates");
            // One hundred items from "2000": index 30 is 2030 and index 99 is 2099, the last year
            // offered.
            Assert.Equal(100, lDates.DropDownItems.Count);
            Assert.Equal("2000", lDates.DropDownItems[0].Text);
            Click(lForm, "ToolStripMenuItemViewCalendar");

            lDates.DropDownItems[30].PerformClick();
            Assert.Equal(2030, Calendar(lForm).StartCalendar.Year);
            Assert.Equal("2030", lDates.Text);
            // The main tool strip's year buttons move the calendar, and the drop-down follows it.
            Click(lForm, "toolStripButtonNextYear");
            Assert.Equal("2031", lDates.Text);
            lDates.DropDownItems[99].PerformClick();
            // At 2099 there is no later year, so the next-year button is disabled.
            Assert.False(Enabled(lForm, "toolStripButtonNextYear"));
            Close(lForm);
        }

        [Fact]
        public void DoubleClickOnADateOpensItsTypicalDay()
        {
            MainForm lForm = NewProject("MusicPlayerT3.xml");
            Click(lForm, "ToolStripMenuItemViewCalendar");
            Label lDay = null, lFree = null;
            foreach (Control lCalendar in Calendar(lForm).tableLayoutPanelCalendars.Controls)
                foreach (Label lLabel in ((CustomCalendar)lCalendar).tableLayoutPanel2.Controls)
                {
                    // Day labels carry their date in Tag; the test relies on the date five days
                    // after DateOfB holding no typical day.
                    if (DateOfB.Equals(lLabel.Tag)) lDay = lLabel;
                    if (DateOfB.AddDays(5).Equals(lLabel.Tag)) lFree = lLabel;
                }

            // A date holding no typical day changes nothing.
            Reflect.Call(lFree, "OnDoubleClick", EventArgs.Empty);
            // On a free date (OnDoubleClick is protected, hence Reflect), A stays shown and the
            // calendar tab stays selected.
            Assert.Equal("A", Scheduler(lForm).MyTypicalDay.Name);
            Assert.Same(Reflect.Get<TabPage>(lForm, "tabPageCalendar"), Reflect.Get<TabControl>(lForm, "tabControl1").SelectedTab);

            Reflect.Call(lDay, "OnDoubleClick", EventArgs.Empty);
            // A date holding B selects B in the list, shows it in the day scheduler and switches
            // to the events tab.
            Assert.Equal("B", TypicalDayList(lForm).SelectedTypicalDay.Name);
            Assert.Same(TypicalDayList(lForm).SelectedTypicalDay, Scheduler(lForm).MyTypicalDay);
            Assert.Same(Reflect.Get<TabPage>(lForm, "tabPageEvents"), Reflect.Get<TabControl>(lForm, "tabControl1").SelectedTab);
            Close(lForm);
        }

        [Fact]
        public void CutAndPasteAnEventBringsItBackThroughTheEventBox()
        {
            MainForm lForm = NewProject("MusicPlayerT3.xml");
            TypicalDayClass lA = Scheduler(lForm).MyTypicalDay;
            SelectEvent(lForm, lA.Events[0]);
            Assert.True(Enabled(lForm, "toolStripButtonCut"));

            Click(lForm, "cutToolStripMenuItem");
            // Cutting removes the first of A's two events and enables paste; the undo entry names
            // the cut.
            Assert.Single(lA.Events);
            Assert.True(Enabled(lForm, "pasteToolStripMenuItem"));
            Assert.Equal(AppText.StringMainMenuEdit02 + " (" + AppText.StringUndoRedo18 + ")", UndoText(lForm));

            // The event box is answered with OK, registered before the click that opens it.
            WhenShown<AddEventBox>(Ok);
            Click(lForm, "toolStripButtonPaste");
            Assert.Equal(2, lA.Events.Count);
            MyMusicEventClass lPasted = lA.Events[0];
            // The pasted event keeps the cut event's minute, 600 (10:00), its first command and
            // its comment, and is first again in A's list and selected.
            Assert.Equal(600, lPasted.MinuteOfTheDay);
            Assert.Equal(new CommandStruct { code = 0x01, value = 7, option = 0 }, lPasted.GetCmd(0));
            Assert.Equal("open", lPasted.Comments);
            Assert.Same(lPasted, Scheduler(lForm).SelectedEvent);
            Assert.Equal(AppText.StringMainMenuEdit02 + " (" + AppText.StringUndoRedo17 + ")", UndoText(lForm));
            Close(lForm);
        }

        [Fact]
        public void AnotherProgramsDataUnderTheEventFormatIsNeitherOfferedNorPasted()
        {
            MainForm lForm = NewProject("MusicPlayerT3.xml");
            using (MemoryStream lStream = new MemoryStream())
            {
                // A binary-serialised ArrayList holding a string, base64-encoded under the event
                // format's name: data of that format that is not an event.
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(lStream, new System.Collections.ArrayList { "x" });
                Clipboard.SetData(ClipBoardType.EVENT.ToString(), Convert.ToBase64String(lStream.ToArray()));
            }
            lForm.AffectStateOfInterface();
            // Paste is not offered, and forcing it through PasteDataFromClipboard leaves A with
            // its two events.
            Assert.False(Enabled(lForm, "toolStripButtonPaste"));
            Reflect.Call(lForm, "PasteDataFromClipboard");
            Assert.Equal(2, Scheduler(lForm).MyTypicalDay.Events.Count);
            // Emptied so later tests do not see this data.
            Clipboard.Clear();
            Close(lForm);
        }

        [Fact]
        public void CopyAndPasteATypicalDayMakesANamedCopyWithoutItsDatesAndCutTakesItsDates()
        {
            MainForm lForm = NewProject("MusicPlayerT3.xml");
            TypicalDayClass lA = TypicalDayList(lForm).ListOfTypicalDays[0];
            TypicalDayClass lB = TypicalDayList(lForm).ListOfTypicalDays[1];
            Click(lForm, "ToolStripMenuItemViewCalendar");  // no event is cut or copied from the calendar tab
            SelectEvent(lForm, lA.Events[0]);

            Click(lForm, "copyToolStripMenuItem");
            // The name box is answered with "A copy" before the paste opens it.
            WhenShown<EditTypicalDayBox>(aBox => { aBox.textBoxName.Text = "A copy"; Ok(aBox); });
            Click(lForm, "pasteToolStripMenuItem");
            // The copy is added third, after A and B, with A's colour and its own event objects.
            TypicalDayClass lCopy = TypicalDayList(lForm).ListOfTypicalDays[2];
            Assert.Equal("A copy", lCopy.Name);
            Assert.Equal(lA.BackGroundColor, lCopy.BackGroundColor);
            Assert.Equal(2, lCopy.Events.Count);
            Assert.NotSame(lA.Events[0], lCopy.Events[0]);
            Assert.Same(lCopy, TypicalDayList(lForm).SelectedTypicalDay);
            Assert.Equal(AppText.StringMainMenuEdit02 + " (" + AppText.StringUndoRedo19 + ")", UndoText(lForm));

            SelectTypicalDay(lForm, lB);
            // Cutting B removes it from the list and from DateOfB on the calendar.
            Click(lForm, "cutToolStripMenuItem");
            Assert.DoesNotContain(lB, TypicalDayList(lForm).ListOfTypicalDays);
            Assert.Null(Calendar(lForm).FindTypicalDay(DateOfB));
            // Accepting the name as offered pastes B back third, with no dates.
            WhenShown<EditTypicalDayBox>(Ok);
            Click(lForm, "pasteToolStripMenuItem");
            Assert.Equal("B", TypicalDayList(lForm).ListOfTypicalDays[2].Name);
            Assert.Empty(TypicalDayList(lForm).ListOfTypicalDays[2].ListOfDates);
            Close(lForm);
        }

        [Fact]
        public void EventUpAndDownMoveByAMinuteOnlyOntoAFreeMinute()
        {
            MainForm lForm = NewProject("MusicPlayerT3.xml");
            TypicalDayClass lA = Scheduler(lForm).MyTypicalDay;
            MyMusicEventClass lFirst = lA.Events[0];
            SelectEvent(lForm, lFirst);

            Click(lForm, "EventDowntoolStripButton");   // 10:01 holds the other event
            // The other event sits at 601, so down from 600 is refused; up then gives 599.
            Assert.Equal(600, lFirst.MinuteOfTheDay);
            Click(lForm, "EventUptoolStripButton");
            Assert.Equal(599, lFirst.MinuteOfTheDay);
            Assert.Equal(AppText.StringMainMenuEdit02 + " (" + AppText.StringUndoRedo21 + ")", UndoText(lForm));

            SelectEvent(lForm, lA.Events[1]);
            Click(lForm, "eventDownToolStripMenuItem");
            // The second event moves down from 601 to 602.
            Assert.Equal(602, lA.Events[1].MinuteOfTheDay);

            // The first minute of the day: up is offered no more.
            lFirst.MinuteOfTheDay = 0;
            // Reselecting after the direct change to minute 0 refreshes what the tools offer.
            SelectEvent(lForm, lFirst);
            Assert.False(Enabled(lForm, "EventUptoolStripButton"));
            Close(lForm);
        }

        [Fact]
        public void DraggingAnEventMovesItOrCopiesItWithCtrlOntoAFreeMinuteOnly()
        {
            MainForm lForm = NewProject("MusicPlayerT3.xml");
            DayView lView = Scheduler(lForm).dayView1;
            TypicalDayClass lA = Scheduler(lForm).MyTypicalDay;
            MyMusicEventClass lFirst = lA.Events[0];
            // Rows of the day view, as the mouse points at them: one holds the second event.
            lA.Events[1].MinuteOfTheDay = lView.ReturnTimeCodeAtYPos(300);
            // ReturnTimeCodeAtYPos turns a y position in the day view into a minute; rows 350 and
            // 150 are free targets for the move and the copy.
            int lMoveTo = lView.ReturnTimeCodeAtYPos(350), lCopyTo = lView.ReturnTimeCodeAtYPos(150);
            SelectEvent(lForm, lFirst);
            // Lets pending window messages run before screen positions are taken from the view.
            Application.DoEvents();
            Func<DragDropEffects, int, DragEventArgs> lDrag = (aEffect, aRow) =>
            {
                Point lScreen = lView.PointToScreen(new Point(40, aRow));
                Cursor.Position = lScreen;   // the drop reads the minute under the mouse pointer
                // Here aEffect is the allowed effect, and Effect starts as None for DragEnter to
                // set; the data is the text "Event".
                return new DragEventArgs(new DataObject(DataFormats.Text, "Event"), 0, lScreen.X, lScreen.Y, aEffect, DragDropEffects.None);
            };

            DragEventArgs lOver = lDrag(DragDropEffects.Move, 300);
            Reflect.Call(lForm, "DailyView_DragEnter", lView, lOver);
            // Over row 300, held by the second event, even a move is refused; over free row 150 a
            // copy is allowed.
            Assert.Equal(DragDropEffects.None, lOver.Effect);
            lOver = lDrag(DragDropEffects.Copy, 150);
            Reflect.Call(lForm, "DailyView_DragEnter", lView, lOver);
            Assert.Equal(DragDropEffects.Copy, lOver.Effect);

            // Dropping onto the held row leaves the first event at 600.
            lForm.DailyView_DragDrop(lView, lDrag(DragDropEffects.Move, 300));
            Assert.Equal(600, lFirst.MinuteOfTheDay);
            lForm.DailyView_DragDrop(lView, lDrag(DragDropEffects.Move, 350));
            Assert.Equal(lMoveTo, lFirst.MinuteOfTheDay);
            // Row 350's minute comes after row 300's, so the moved event now follows the other in
            // A's list.
            Assert.Same(lFirst, lA.Events[1]);   // kept in time order
            Assert.Equal(AppText.StringMainMenuEdit02 + " (" + AppText.StringUndoRedo21 + ")", UndoText(lForm));

            lForm.DailyView_DragDrop(lView, lDrag(DragDropEffects.Copy, 150));
            Assert.Equal(3, lA.Events.Count);
            // The copy lands at row 150's minute, earliest of the three, with the same first
            // command; the original stays where the move put it.
            Assert.Equal(lCopyTo, lA.Events[0].MinuteOfTheDay);
            Assert.Equal(lFirst.GetCmd(0), lA.Events[0].GetCmd(0));
            Assert.Equal(lMoveTo, lFirst.MinuteOfTheDay);
            Assert.Equal(AppText.StringMainMenuEdit02 + " (" + AppText.StringUndoRedo22 + ")", UndoText(lForm));
            Close(lForm);
        }

        [Fact]
        public void TypicalDayUpDownReordersTheListAndShiftArrowsSelect()
        {
            MainForm lForm = NewProject("MusicPlayerT3.xml");
            CustomTypicalDayList lList = TypicalDayList(lForm);
            TypicalDayClass lA = lList.ListOfTypicalDays[0];
            // A heads the list, so up is not offered.
            Assert.False(Enabled(lForm, "toolStripButtonTypicalDayUp"));

            // Down swaps A with B; with two typical days A is then last and down is disabled, and
            // the menu's up brings it back.
            Click(lForm, "toolStripButtonTypicalDayDown");
            Assert.Same(lA, lList.ListOfTypicalDays[1]);
            Assert.Equal(AppText.StringMainMenuEdit02 + " (" + AppText.StringUndoRedo23 + ")", UndoText(lForm));
            Assert.False(Enabled(lForm, "toolStripButtonTypicalDayDown"));
            Click(lForm, "toolStripMenuItemTypicalDayUp");
            Assert.Same(lA, lList.ListOfTypicalDays[0]);

            // Shift + Down / Up select the next / previous typical day, wrapping at either end.
            Reflect.Call(lForm, "MainForm_KeyUp", lForm, new KeyEventArgs(Keys.Down | Keys.Shift));
            // Shift+Down from A selects B in the list and the day scheduler alike.
            Assert.Equal("B", lList.SelectedTypicalDay.Name);
            Assert.Same(lList.SelectedTypicalDay, Scheduler(lForm).MyTypicalDay);
            // A second Shift+Down from B wraps to A, and Shift+Up from A wraps to B.
            Reflect.Call(lForm, "MainForm_KeyUp", lForm, new KeyEventArgs(Keys.Down | Keys.Shift));
            Assert.Same(lA, lList.SelectedTypicalDay);
            Reflect.Call(lForm, "MainForm_KeyUp", lForm, new KeyEventArgs(Keys.Up | Keys.Shift));
            Assert.Equal("B", lList.SelectedTypicalDay.Name);
            Close(lForm);
        }

        [Fact]
        public void Tm2PlusFileReopensFromTheCommandLineAndItsHtmlViewIsWritten()
        {
            MainForm lForm = NewProject("MusicPlayerT2.xml");
            string lFile = Path.Combine(Path.GetTempPath(), "Scheduler23Tests.tm2");
            // An empty file is created at the project path before the save writes to it.
            File.WriteAllText(lFile, "");
            Reflect.Set(lForm, "ProjectFilePath", lFile);
            Click(lForm, "SavetoolStripButton");   // the library's format: TM2 plus
            string lExpected = Summary(Project(lForm));
            Close(lForm);
            byte[] lBytes = File.ReadAllBytes(lFile);
            // The file starts with the eight ASCII bytes "SCH21.00".
            Assert.Equal("SCH21.00", Encoding.ASCII.GetString(lBytes, 0, 8));

            // The program starts on the file in another process, whose executable sits beside the
            // Devices folder and the HTML model, and writes the HTML view of typical day A.
            string lHtml = Path.Combine(Path.GetTempPath(), "tmp.HTML");
            // Deleted first, so reading it afterwards shows the other process wrote it.
            File.Delete(lHtml);
            Assert.Equal(lExpected, Start(lFile));
            string lPage = File.ReadAllText(lHtml);
            Assert.Contains("Shop", lPage);
            // The page holds the event count 2, the command of the first event and its comment
            // "open".
            Assert.Contains("2 " + AppText.StringHMLT01, lPage);
            Assert.Contains(" ▪ Play ▫ Track 7", lPage);
            Assert.Contains("open", lPage);
            // A style sheet is written beside the page in the temp folder.
            Assert.True(File.Exists(Path.Combine(Path.GetTempPath(), "style.css")));
        }

        [Fact]
        public void AProjectOfTwoZonesSavesAsTm3AndReopensWhole()
        {
            MainForm lForm = NewProject("MusicPlayerT3.xml");
            ClassZone lHall = new ClassZone { Name = "Hall" };
            TypicalDayClass lC = new TypicalDayClass { Name = "C" };
            // Typical day C of zone Hall holds one event at minute 720 (12:00) and the date
            // DateOfB.
            lC.Events.Add(NewEvent(720, 0x02, 0, "noon"));
            lC.ListOfDates.Add(DateOfB);
            lHall.ListOfTypicalDays.Add(lC);
            Project(lForm).ListOfZone.Add(lHall);
            string lFile = Path.Combine(Path.GetTempPath(), "Scheduler23Tests.tm3");
            File.WriteAllText(lFile, "");
            Reflect.Set(lForm, "ProjectFilePath", lFile);
            Click(lForm, "SavetoolStripButton");
            // Taken after the save and before closing, to compare with what the reopened file
            // gives.
            string lExpected = Summary(Project(lForm));
            Close(lForm);
            Assert.Equal(lExpected, Start(lFile));
        }

        // The program starts on aFile in another process (Program below), whose executable sits
        // beside the Devices folder and the HTML model; returns what it wrote.
        static string Start(string aFile)
        {
            // Paths are quoted so spaces in them survive; the test assembly itself is the program
            // run.
            ProcessStartInfo lStart = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scheduler23.Tests.exe") + "\" \"" + aFile + "\"");
            lStart.UseShellExecute = false;
            lStart.RedirectStandardOutput = true;
            using (Process lProcess = Process.Start(lStart))
            {
                // Output is read to its end before waiting, so a full pipe cannot stall the other
                // process.
                string lOutput = lProcess.StandardOutput.ReadToEnd();
                // Waits at most 60000 ms, one minute.
                Assert.True(lProcess.WaitForExit(60000));
                // Carriage returns are dropped before the comparison with Summary.
                return lOutput.Replace("\r", "");
            }
        }
    }

    /// <summary>
    /// Entry point of the test assembly when Start runs it as a program.
    /// </summary>
    static class Program
    {
        // The other process of Tm2PlusFileReopensFromTheCommandLineAndItsHtmlViewIsWritten: the
        // main form opens the file given on the command line as the program's start does, then
        // shows typical day A and writes its HTML view.
        [STAThread]
        static void Main()
        {
            MainForm lForm = new MainForm();
            ClassProject lProject = Reflect.Get<ClassProject>(lForm, "MyProject");
            // Written to standard output, which Start reads and returns.
            Console.Write(Summary(lProject));
            // Shows the first typical day of the first zone.
            Reflect.Get<CustomDailyScheduler>(lForm, "customDailyScheduler1").SetMyTypicalDay(lProject.ListOfZone[0].ListOfTypicalDays[0]);
            lForm.AffectStateOfInterface();
            // PerformClick raises Click only on an enabled item, so the interface state is
            // refreshed just before.
            Reflect.Get<ToolStripItem>(lForm, "hTMLViewToolStripMenuItem").PerformClick();
            Reflect.Set(lForm, "MyProject", null);
            lForm.Dispose();
        }
    }
}
