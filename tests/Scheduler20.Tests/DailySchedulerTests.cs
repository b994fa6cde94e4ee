/*
 * Exercises CustomDailyScheduler, the view of a single typical day's events, with its command
 * library loaded from MusicPlayerT3.xml through DeviceLibraryTests.Load. The modal AddEventBox and
 * RepeatEvent dialogs are answered through the WhenShown and Ok helpers. A test first gives
 * WhenShown the callback for the dialog, then calls the handler that opens it. It then checks the
 * event list, the events' minutes, commands and colours, and which event is selected in both the
 * scheduler and its DayView. Tests that need layout or painting host the control in a shown Form
 * and pump messages with Application.DoEvents.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;
using static Scheduler20.Tests.MainFormDriver;

namespace Scheduler20.Tests
{
    public class DailySchedulerTests
    {
        // A day view linked to the shipped TM3 library, holding one Stop event at each minute given.
        static CustomDailyScheduler NewScheduler(params int[] aMinutes)
        {
            // Load fills these by ref, and this file does not check what it returns in them.
            string lRef = "";
            Scheduler_Output_File_Type lType = Scheduler_Output_File_Type.UNKNOWN;
            CustomDailyScheduler lScheduler = new CustomDailyScheduler();
            lScheduler.SetLinkListOfAllCmd(DeviceLibraryTests.Load("MusicPlayerT3.xml", ref lRef, ref lType));
            TypicalDayClass lDay = new TypicalDayClass();
            foreach (int lMinute in aMinutes)
            {
                MyMusicEventClass lEvent = new MyMusicEventClass();
                lEvent.MinuteOfTheDay = lMinute;
                // Each seeded event holds a single command of code 0x02. Later tests check that
                // this code survives a cancelled edit and is carried over by a repeat.
                lEvent.AddCmd(new CommandStruct { code = 0x02 });
                lDay.Events.Add(lEvent);
            }
            // The scheduler works on this day's Events list itself, so the tests read the results
            // from MyTypicalDay.Events.
            lScheduler.SetMyTypicalDay(lDay);
            return lScheduler;
        }

        [Fact]
        public void AddStoresTheEventOfTheBoxSortedAndSelected()
        {
            CustomDailyScheduler lScheduler = NewScheduler(600);
            WhenShown<AddEventBox>(aBox =>
            {
                Reflect.Get<NumericUpDown>(aBox, "numericUpDownHH").Value = 7;
                Reflect.Get<NumericUpDown>(aBox, "numericUpDownMM").Value = 15;
                Reflect.Get<ComboBox>(aBox, "comboBoxCommand").SelectedIndex = 2; // Volume, a range 0..100 and an option range
                Reflect.Get<NumericUpDown>(aBox, "numericUpDownValue").Value = 40;
                Reflect.Get<NumericUpDown>(aBox, "numericUpDownOption").Value = 5;
                // buttonAddCmd commits the chosen code, value and option as a command of the event
                // held by the box.
                Reflect.Get<Button>(aBox, "buttonAddCmd").PerformClick();
                aBox.textBoxComments.Text = "morning";
                Ok(aBox);
            });
            lScheduler.AddEvent_Click(null, EventArgs.Empty);

            // The new event at 07:15 is minute 7 * 60 + 15 = 435, which sorts ahead of the seeded
            // 600, so it lands at index 0.
            MyMusicEventClass lAdded = lScheduler.MyTypicalDay.Events[0];
            Assert.Equal(2, lScheduler.MyTypicalDay.Events.Count);
            Assert.Equal(7 * 60 + 15, lAdded.MinuteOfTheDay);
            Assert.Same(lAdded, lScheduler.SelectedEvent);
            Assert.Same(lAdded, lScheduler.dayView1.SelectedMyMusicEvent);
            // Index 2 of the combo stands for code 0x03 in this library, paired with the value and
            // option typed in.
            Assert.Equal(new CommandStruct { code = 0x03, value = 40, option = 5 }, lAdded.GetCmd(0));
            Assert.Equal(1, lAdded.GetNumOfCmd());
            // The first command gives the event the library's default colour of Volume.
            Assert.Equal(Color.FromArgb(255, 165, 0).ToArgb(), lAdded.BackGroundColor.ToArgb());
            Assert.Equal("morning", lAdded.Comments);
        }

        [Fact]
        public void EditMovesTheSelectedEventAndKeepsItSelected()
        {
            // The events sit at minutes 600 and 720, and the one edited is at 720.
            CustomDailyScheduler lScheduler = NewScheduler(600, 720);
            MyMusicEventClass lEdited = lScheduler.MyTypicalDay.Events[1];
            lScheduler.SelectedEvent = lEdited;
            WhenShown<AddEventBox>(aBox =>
            {
                Reflect.Get<NumericUpDown>(aBox, "numericUpDownHH").Value = 9;
                Reflect.Get<NumericUpDown>(aBox, "numericUpDownMM").Value = 0;
                Reflect.Get<ComboBox>(aBox, "comboBoxCommand").SelectedIndex = 3; // Source, a list of values
                Reflect.Get<ComboBox>(aBox, "comboBoxValue").SelectedIndex = 2;
                Reflect.Get<Button>(aBox, "buttonAddCmd").PerformClick();
                Ok(aBox);
            });
            lScheduler.EditEvent_Click(null, EventArgs.Empty);

            // Moving it to 09:00, minute 540, sorts it before the 600 event, and it stays the same
            // object.
            Assert.Same(lEdited, lScheduler.MyTypicalDay.Events[0]);
            Assert.Equal(540, lEdited.MinuteOfTheDay);
            Assert.Same(lEdited, lScheduler.SelectedEvent);
            // Editing appends to the existing commands: the seeded 0x02 stays at index 0 and the
            // new command goes to index 1.
            Assert.Equal(2, lEdited.GetNumOfCmd());
            Assert.Equal(new CommandStruct { code = 0x04, value = 2, option = 0 }, lEdited.GetCmd(1));
        }

        [Fact]
        public void CancelledEditInTheBoxLeavesTheEventUnchanged()
        {
            CustomDailyScheduler lScheduler = NewScheduler(600);
            MyMusicEventClass lEdited = lScheduler.MyTypicalDay.Events[0];
            lScheduler.SelectedEvent = lEdited;
            // lShown proves the box really opened, so the unchanged values asserted below show a
            // cancel and not a skipped dialog.
            bool lShown = false;
            WhenShown<AddEventBox>(aBox =>
            {
                lShown = true;
                Reflect.Get<NumericUpDown>(aBox, "numericUpDownHH").Value = 20;
                Reflect.Get<Button>(aBox, "buttonDeleteCmd").PerformClick();
                aBox.textBoxComments.Text = "changed";
                // Hour, commands and comment are all changed in the box before Cancel; the asserts
                // show that none of them reaches the event.
                Reflect.Get<Button>(aBox, "CancelButton").PerformClick();
            });
            lScheduler.EditEvent_Click(null, EventArgs.Empty);

            Assert.True(lShown);
            Assert.Single(lScheduler.MyTypicalDay.Events);
            Assert.Equal(600, lEdited.MinuteOfTheDay);
            Assert.Equal(0x02, lEdited.GetCmd(0).code);
            Assert.Equal("", lEdited.Comments);
        }

        [Fact]
        public void TheBoxFollowsTheLibraryLimitsOnCommands()
        {
            string lRef = "";
            Scheduler_Output_File_Type lType = Scheduler_Output_File_Type.UNKNOWN;
            ListOfAllMyMusicPlayerCmdClass lT3 = DeviceLibraryTests.Load("MusicPlayerT3.xml", ref lRef, ref lType);
            using (AddEventBox lBox = new AddEventBox(new MyMusicEventClass(), lT3))
            {
                lBox.Show();
                // A new event has no commands, so Delete starts disabled.
                Assert.False(Reflect.Get<Button>(lBox, "buttonDeleteCmd").Enabled);
                Reflect.Get<ComboBox>(lBox, "comboBoxCommand").SelectedIndex = 5; // Standby lets no command follow it
                Reflect.Get<Button>(lBox, "buttonAddCmd").PerformClick();
                Assert.False(Reflect.Get<Button>(lBox, "buttonAddCmd").Enabled);
                Reflect.Get<Button>(lBox, "buttonDeleteCmd").PerformClick();
                // Deleting the only command re-enables Add.
                Assert.Equal(0, lBox.LinkedMyMusicEvent.GetNumOfCmd());
                Assert.True(Reflect.Get<Button>(lBox, "buttonAddCmd").Enabled);
            }
            // lRef and lType are reused, and the second load overwrites them.
            ListOfAllMyMusicPlayerCmdClass lT2 = DeviceLibraryTests.Load("MusicPlayerT2.xml", ref lRef, ref lType);
            using (AddEventBox lBox = new AddEventBox(new MyMusicEventClass(), lT2))
            {
                lBox.Show();
                // One command per event, and neither priority, colour nor option on this device.
                Reflect.Get<Button>(lBox, "buttonAddCmd").PerformClick();
                Assert.False(Reflect.Get<Button>(lBox, "buttonAddCmd").Enabled);
                // After the single allowed command, GetCmd(1) returns a command with code 255
                // rather than throwing.
                Assert.Equal(255, lBox.LinkedMyMusicEvent.GetCmd(1).code);
                Assert.Equal(1, lBox.LinkedMyMusicEvent.GetCmd(0).value); // the Track default
            }
        }

        [Fact]
        public void DoubleClickOnAnEmptyRowAddsAnEventAtThatMinute()
        {
            CustomDailyScheduler lScheduler = NewScheduler(600);
            WhenShown<AddEventBox>(aBox =>
            {
                // The box opens at hour 5 because the row clicked maps to minute 300.
                Assert.Equal(5, (int)Reflect.Get<NumericUpDown>(aBox, "numericUpDownHH").Value);
                Reflect.Get<Button>(aBox, "buttonAddCmd").PerformClick();
                Ok(aBox);
            });
            // The Y pixel of minute 300 is minutes times ZoomedHeight, rounded up to a whole
            // pixel; no event occupies that row, so a double-click there adds an event.
            int lRow = (int)Math.Ceiling(300 * lScheduler.dayView1.ZoomedHeight);
            lScheduler.dayView_MouseDoubleClick(null, new MouseEventArgs(MouseButtons.Left, 2, 50, lRow, 0));

            Assert.Equal(300, lScheduler.MyTypicalDay.Events[0].MinuteOfTheDay);
            Assert.Same(lScheduler.MyTypicalDay.Events[0], lScheduler.SelectedEvent);
        }

        [Fact]
        public void DeleteRemovesTheSelectedEvent()
        {
            CustomDailyScheduler lScheduler = NewScheduler(600, 720);
            lScheduler.SelectedEvent = lScheduler.MyTypicalDay.Events[1];
            // The deleted event is at 720, so the 600 event is left.
            lScheduler.DeleteEvent_Click(null, EventArgs.Empty);

            Assert.Single(lScheduler.MyTypicalDay.Events);
            Assert.Equal(600, lScheduler.MyTypicalDay.Events[0].MinuteOfTheDay);
            // Deleting clears the selection in both the scheduler and the DayView, and the delete
            // button stays off until another event is selected.
            Assert.Null(lScheduler.SelectedEvent);
            Assert.Null(lScheduler.dayView1.SelectedMyMusicEvent);
            Assert.False(lScheduler.toolStripButtonDeleteEvent.Enabled);
        }

        [Fact]
        public void RepeatCopiesTheSelectedEventEveryStepUntilTheEnd()
        {
            CustomDailyScheduler lScheduler = NewScheduler(600);
            lScheduler.SelectedEvent = lScheduler.MyTypicalDay.Events[0];
            WhenShown<RepeatEvent>(aBox =>
            {
                // Every 2 hours from 10:00 until 16:00 gives 600, 720, 840 and 960, so the end
                // minute itself gets a copy.
                aBox.numericUpDownEveryHH.Value = 2;
                aBox.numericUpDownUntilHH.Value = 16;
                aBox.numericUpDownUntilMM.Value = 0;
                Ok(aBox);
            });
            lScheduler.GenerateEvent_Click(null, EventArgs.Empty);

            Assert.Equal(new[] { 600, 720, 840, 960 }, lScheduler.MyTypicalDay.Events.ConvertAll(e => e.MinuteOfTheDay).ToArray());
            // The copies carry the source event's commands.
            Assert.Equal(0x02, lScheduler.MyTypicalDay.Events[3].GetCmd(0).code);
        }

        [Fact]
        public void UpAndDownSelectThePreviousAndNextEventAndWrap()
        {
            CustomDailyScheduler lScheduler = NewScheduler(100, 200, 300);
            var lEvents = lScheduler.MyTypicalDay.Events;
            // With nothing selected, DOWN selects the first event.
            lScheduler.SelectPreviousOrNextEvent(ScrollSens.DOWN);
            Assert.Same(lEvents[0], lScheduler.SelectedEvent);
            lScheduler.SelectPreviousOrNextEvent(ScrollSens.DOWN);
            Assert.Same(lEvents[1], lScheduler.dayView1.SelectedMyMusicEvent);
            // UP from the second event goes to the first, then UP again wraps round to the last.
            lScheduler.SelectPreviousOrNextEvent(ScrollSens.UP);
            lScheduler.SelectPreviousOrNextEvent(ScrollSens.UP);
            Assert.Same(lEvents[2], lScheduler.SelectedEvent);
        }

        [Fact]
        public void ZoomInAndOutChangeTheScaleOfTheDayView()
        {
            CustomDailyScheduler lScheduler = NewScheduler(720);
            DayView lView = lScheduler.dayView1;
            double lStart = lView.ZoomedHeight;
            // toolStripButton1 zooms in: ZoomedHeight doubles and the three cycle values become
            // 120, 60 and 12.
            lScheduler.toolStripButton1_Click(null, EventArgs.Empty);
            Assert.Equal(lStart * 2, lView.ZoomedHeight);
            Assert.Equal(120, lView.MainPeriodeCycle);
            Assert.Equal(60, lView.SecondaryPeriodeCycle);
            Assert.Equal(12, lView.ThirdPeriodCycle);
            // At the new scale, the Y of minute 720, rounded up to a whole pixel, maps back to
            // 720.
            Assert.Equal(720, lView.ReturnTimeCodeAtYPos((int)Math.Ceiling(720 * lView.ZoomedHeight)));
            // toolStripButton2 halves the scale twice, going from 2 times the start to half of it.
            // At that scale the zoom-out button is disabled.
            lScheduler.toolStripButton2_Click(null, EventArgs.Empty);
            lScheduler.toolStripButton2_Click(null, EventArgs.Empty);
            Assert.Equal(lStart / 2, lView.ZoomedHeight);
            Assert.Equal(480, lView.MainPeriodeCycle);
            Assert.False(lScheduler.toolStripButtonZoomLess.Enabled);
        }

        [Fact]
        public void ReduceAndEnlargeTheEventPropertiesPanel()
        {
            CustomDailyScheduler lScheduler = NewScheduler();
            using (Form lHost = new Form())
            {
                lHost.Controls.Add(lScheduler);
                lHost.Show();
                // The width is taken while the Form is shown, so layout has run, and the restore
                // is checked against it.
                int lWidth = Reflect.Get<Panel>(lScheduler, "panelProperties").Width;
                // toolStripButton1_Click_1 hides the main table and shows the enlarge button;
                // toolStripButton2_Click_1 brings the table back.
                lScheduler.toolStripButton1_Click_1(null, EventArgs.Empty);
                Assert.False(lScheduler.tableLayoutPanelMain.Visible);
                Assert.True(lScheduler.toolStripButtonEnlargeProperties.Visible);
                lScheduler.toolStripButton2_Click_1(null, EventArgs.Empty);
                Assert.True(lScheduler.tableLayoutPanelMain.Visible);
                Assert.Equal(lWidth, Reflect.Get<Panel>(lScheduler, "panelProperties").Width);
            }
        }

        [Fact]
        public void TheCommandListAndItsTitlesAreRedrawnForAnotherEventAndALanguage()
        {
            CustomDailyScheduler lScheduler = NewScheduler(600, 720);
            CustomCmdViewControl lCommands = Reflect.Get<CustomCmdViewControl>(lScheduler, "customCmdViewControl1");
            using (Form lHost = new Form())
            {
                lHost.Controls.Add(lScheduler);
                lHost.Show();
                lScheduler.SelectPreviousOrNextEvent(ScrollSens.DOWN);
                // The first DOWN selects the first event, and DoEvents flushes its paints before
                // the counters start, so only the second selection's repaints are counted.
                Application.DoEvents();
                int lListPaints = 0, lTitlePaints = 0;
                Reflect.Get<Panel>(lCommands, "ListZone").Paint += (s, e) => lListPaints++;
                lCommands.panelTitle.Paint += (s, e) => lTitlePaints++;
                // The next event has as many commands: the list keeps its size but not its rows.
                lScheduler.SelectPreviousOrNextEvent(ScrollSens.DOWN);
                Application.DoEvents();
                Assert.True(lListPaints > 0);
                // The title count is reset so that only repaints caused by the language change are
                // counted.
                lTitlePaints = 0;
                lScheduler.SetUILanguage();
                Application.DoEvents();
                Assert.True(lTitlePaints > 0);
            }
        }

        [Fact]
        public void TheDayViewDrawsEachEventAtItsMinuteInItsColour()
        {
            CustomDailyScheduler lScheduler = NewScheduler(720);
            DayView lView = lScheduler.dayView1;
            lScheduler.MyTypicalDay.Events[0].BackGroundColor = Color.Red;
            lView.Width = 200;
            using (Bitmap lBitmap = new Bitmap(lView.Width, lView.Height))
            {
                using (Graphics lGraph = Graphics.FromImage(lBitmap))
                {
                    lGraph.Clear(lView.BackColor);
                    // OnPaint is given a Graphics over a bitmap, so the drawing can be read pixel
                    // by pixel without a screen.
                    Reflect.Call(lView, "OnPaint", new PaintEventArgs(lGraph, new Rectangle(Point.Empty, lBitmap.Size)));
                }
                // The probe row lies half a font height below the top of minute 720. A point 20
                // pixels from the right edge falls on the red event, and one font height higher
                // reads white.
                int lRow = (int)(720 * lView.ZoomedHeight) + lView.Font.Height / 2;
                Assert.Equal(Color.Red.ToArgb(), lBitmap.GetPixel(lView.Width - 20, lRow).ToArgb());
                Assert.Equal(Color.White.ToArgb(), lBitmap.GetPixel(lView.Width - 20, lRow - lView.Font.Height).ToArgb());
            }
        }
    }
}
