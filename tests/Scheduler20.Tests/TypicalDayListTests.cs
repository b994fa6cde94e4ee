/*
 * Checks the typical-day list joined to a multi-calendar on one zone. It covers adding and editing
 * typical days through the modal edit box, refusing blank or duplicate names, placing typical days
 * on selected dates, and deleting one along with its dates. Modal boxes are answered by a Windows
 * Forms timer, whose ticks run on the message loop the modal box pumps while the handler under
 * test is blocked.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Scheduler20.Tests
{
    public class TypicalDayListTests
    {
        /// <summary>A list and a calendar joined as the main forms join them, on one zone.</summary>
        static CustomTypicalDayList NewList(out CustomMultiCalendar cal)
        {
            var zone = new ClassZone();
            cal = new CustomMultiCalendar();
            cal.LinkedZone = zone;
            cal.SetYear(2024);
            var list = new CustomTypicalDayList();
            list.CustomMultiCalendar = cal;
            list.TypicalDayMax = 255;
            list.ListOfTypicalDays = zone.ListOfTypicalDays;
            return list;
        }

        /// <summary>
        /// Runs a handler that opens the modal EditTypicalDayBox, answering it with OK and the
        /// given name; returns the caption and text of the message box that follows, if any.
        /// </summary>
        static string[] Edit(Action handler, string name, Color color)
        {
            // Stays null when no message box appears, which the tests read as the name being
            // accepted.
            string[] message = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.OfType<EditTypicalDayBox>().FirstOrDefault();
                if (box != null)
                {
                    box.textBoxName.Text = name;
                    box.buttonCouleur.BackColor = color;
                    // Setting DialogResult closes the modal box and lets the handler go on with
                    // the new name and colour.
                    box.DialogResult = DialogResult.OK;
                    // One action per tick, so a following message box is met on a later tick.
                    return;
                }
                // Found by type name; its text is read from the private field msgbox_text.
                var msg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (msg != null)
                {
                    message = new[] { msg.Text, Reflect.Get<string>(msg, "msgbox_text") };
                    msg.Close();
                }
            };
            timer.Start();
            handler();
            // Disposed once the handler returns so the timer cannot answer a later dialog.
            timer.Dispose();
            return message;
        }

        /// <summary>
        /// Every date falls in 2024, the year NewList gives the calendar.
        /// </summary>
        static DateTime D(int month, int day) { return new DateTime(2024, month, day); }

        static void Select(CustomMultiCalendar cal, params DateTime[] dates)
        {
            cal.ListOfSelectedDates.Clear();
            cal.ListOfSelectedDates.AddRange(dates);
            cal.SetListOfSelectedDates();
        }

        [Fact]
        public void AddEditAndRefuseEmptyOrDuplicateNames()
        {
            CustomMultiCalendar cal;
            var list = NewList(out cal);
            // Surrounding spaces are trimmed: " Work " is stored as "Work".
            Assert.Null(Edit(() => list.toolStripButtonAddTypicalDay_Click(null, EventArgs.Empty), " Work ", Color.Orange));
            Assert.Null(Edit(() => list.toolStripButtonAddTypicalDay_Click(null, EventArgs.Empty), "Rest", Color.Navy));
            Assert.Equal(new[] { "Work", "Rest" }, list.ListOfTypicalDays.Select(t => t.Name));
            // The newest typical day becomes the selection.
            Assert.Same(list.ListOfTypicalDays[1], list.SelectedTypicalDay);
            Assert.True(list.toolStripButtonAddInMultiCalendar.Enabled);

            // Editing keeps its own name without counting it as a duplicate, and recolours the calendar.
            var rest = list.SelectedTypicalDay;
            rest.ListOfDates.Add(D(5, 1));
            Assert.Null(Edit(() => list.toolStripButtonEdit_Click(null, EventArgs.Empty), "Rest", Color.Green));
            Assert.Equal(Color.Green, rest.BackGroundColor);
            // Single fails unless the fifth child calendar holds exactly one label tagged with May
            // 1, 2024.
            var label = ((CustomCalendar)cal.tableLayoutPanelCalendars.Controls[4]).tableLayoutPanel2.Controls.Cast<Label>().Single(l => D(5, 1).Equals(l.Tag));
            Assert.Equal(Color.Green, label.BackColor);

            // Renaming Rest to Work collides with the other typical day, so the message joins
            // texts 06 and 07.
            string[] duplicate = Edit(() => list.toolStripButtonEdit_Click(null, EventArgs.Empty), "Work", Color.Red);
            Assert.Equal(AppText.StringTypicalDayList06 + " " + AppText.StringTypicalDayList07, duplicate[1]);
            string[] empty = Edit(() => list.toolStripButtonAddTypicalDay_Click(null, EventArgs.Empty), "  ", Color.Red);
            Assert.Equal(AppText.StringTypicalDayList06 + " " + AppText.StringTypicalDayList08, empty[1]);
            // Refused names change nothing: the names stay as they were and Rest keeps green, not
            // red.
            Assert.Equal(new[] { "Work", "Rest" }, list.ListOfTypicalDays.Select(t => t.Name));
            Assert.Equal(Color.Green, rest.BackGroundColor);
        }

        [Fact]
        public void PlaceOnSelectedDatesThenDeleteTheTypicalDayWithItsDates()
        {
            CustomMultiCalendar cal;
            var list = NewList(out cal);
            var work = new TypicalDayClass { Name = "Work", BackGroundColor = Color.Orange };
            var rest = new TypicalDayClass { Name = "Rest", BackGroundColor = Color.Navy };
            list.ListOfTypicalDays.AddRange(new[] { work, rest });

            Select(cal, D(1, 1), D(1, 2));
            list.SetMyTypicalDay(work);
            // January 2 is placed twice; the later placement with Rest takes it from Work, leaving
            // Work only January 1.
            list.toolStripButtonAddInMultiCalendar_Click(null, EventArgs.Empty);
            Select(cal, D(1, 2), D(1, 3));
            list.SetMyTypicalDay(rest);
            list.toolStripButtonAddInMultiCalendar_Click(null, EventArgs.Empty);
            Assert.Equal(new[] { D(1, 1) }, work.ListOfDates);
            Assert.Equal(new[] { D(1, 2), D(1, 3) }, rest.ListOfDates);

            // Deletes Rest, the typical day last set, and frees its dates on the calendar.
            list.toolStripButtonDeleteTypcialDay_Click(null, EventArgs.Empty);
            Assert.Equal(new[] { work }, list.ListOfTypicalDays);
            Assert.Empty(rest.ListOfDates);
            Assert.Null(cal.FindTypicalDay(D(1, 2)));
            Assert.Null(list.SelectedTypicalDay);
            Assert.False(list.toolStripButtonDeleteTypcialDay.Enabled);
        }
    }
}
