/*
 * Drives a CustomMultiCalendar set to 2024 through its own handlers, calling the Label click, drag
 * and double-click handlers by name through Reflect.Call. Each test then checks the selection
 * list, the typical days' date lists and the colours painted on the day Labels. Every test builds
 * a fresh calendar and zone with NewCalendar, so no state carries over between tests. Click sets
 * the Shift and Control state just before a handler runs and clears it afterwards. Repeat answers
 * a modal dialog from a timer, because the handler it calls does not return until that dialog
 * closes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Scheduler20.Tests
{
    public class CalendarTests
    {
        /// <summary>A calendar on 2024, its zone holding Work and Rest.</summary>
        static CustomMultiCalendar NewCalendar(out TypicalDayClass work, out TypicalDayClass rest)
        {
            // The two typical days live in the zone's list, which the calendar reaches through
            // LinkedZone; the out parameters let tests read their ListOfDates directly.
            var zone = new ClassZone();
            work = new TypicalDayClass { Name = "Work", BackGroundColor = Color.Orange };
            rest = new TypicalDayClass { Name = "Rest", BackGroundColor = Color.Navy };
            zone.ListOfTypicalDays.Add(work);
            zone.ListOfTypicalDays.Add(rest);
            var cal = new CustomMultiCalendar();
            cal.LinkedZone = zone;
            cal.SetYear(2024);
            return cal;
        }

        static CustomCalendar Month(CustomMultiCalendar cal, int month)
        {
            // Months sit in tableLayoutPanelCalendars in order, so month 1 is at index 0 and
            // December at index 11.
            return (CustomCalendar)cal.tableLayoutPanelCalendars.Controls[month - 1];
        }

        static Label Day(CustomMultiCalendar cal, DateTime date)
        {
            // Each day Label carries its DateTime in Tag, and cells outside the month have a null
            // Tag; Single fails the test if the date is missing or appears twice.
            return Month(cal, date.Month).tableLayoutPanel2.Controls.Cast<Label>().Single(l => date.Equals(l.Tag));
        }

        /// <summary>Clicks a day through its Label's own handler, with Shift / Control as given.</summary>
        static void Click(CustomMultiCalendar cal, DateTime date, bool shift = false, bool control = false)
        {
            cal.SetShiftAndControl(shift, control);
            // The handler reads the Shift and Control state set just above, since no real keyboard
            // is involved.
            Reflect.Call(Month(cal, date.Month), "LabelDay_Click", Day(cal, date), EventArgs.Empty);
            // Clearing both flags keeps later plain clicks from being read as Shift or Control
            // clicks.
            cal.SetShiftAndControl(false, false);
        }

        static void Drop(CustomMultiCalendar cal, DateTime date, TypicalDayClass typicalDay)
        {
            // The DataObject wraps the typical day itself. DragEnter must set Copy before DragDrop
            // is called, the order in which Windows Forms raises them.
            var e = new DragEventArgs(new DataObject(typicalDay), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            Reflect.Call(Month(cal, date.Month), "LabelDay_DragEnter", Day(cal, date), e);
            Assert.Equal(DragDropEffects.Copy, e.Effect);
            Reflect.Call(Month(cal, date.Month), "LabelDay_DragDrop", Day(cal, date), e);
        }

        /// <summary>Runs the handler that opens a modal RepeatSelectBox, answering it with OK.</summary>
        static void Repeat(CustomMultiCalendar cal, int period, DateTime until)
        {
            // The modal box runs its own message loop, which dispatches this Windows Forms timer's
            // Tick. Ticks before the box opens return early; once it is found the timer stops, so
            // the values are set only once, and setting DialogResult closes the box.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.OfType<RepeatSelectBox>().FirstOrDefault();
                if (box == null) return;
                timer.Stop();
                box.numericUpDownPeriod.Value = period;
                box.dateTimePickerUntil.Value = until;
                box.DialogResult = DialogResult.OK;
            };
            timer.Start();
            cal.RepeatSelectBox_Click(null, EventArgs.Empty);
            timer.Dispose();
        }

        /// <summary>
        /// All dates are in 2024, the year NewCalendar sets.
        /// </summary>
        static DateTime D(int month, int day) { return new DateTime(2024, month, day); }

        [Fact]
        public void ClickShiftAndControlSelectDates()
        {
            TypicalDayClass work, rest;
            var cal = NewCalendar(out work, out rest);
            Click(cal, D(1, 5));
            Click(cal, D(1, 30));
            // The plain click on 30 January replaces the earlier one, leaving a single date.
            Assert.Equal(new[] { D(1, 30) }, cal.ListOfSelectedDates);
            Assert.True(cal.toolStripButtonDeleteTypcialDay.Enabled);

            // Shift adds every date from the last click, across months and backwards too.
            Click(cal, D(2, 2), shift: true);
            // From 30 January to 2 February gives 30 and 31 January plus 1 and 2 February: 4
            // dates.
            Assert.Equal(4, cal.ListOfSelectedDates.Count);
            Click(cal, D(1, 28), shift: true);
            // Going back from 2 February to 28 January adds 28 and 29 January to the dates already
            // held, for 6 in all.
            Assert.Equal(6, cal.ListOfSelectedDates.Count);

            // Control adds or removes one date and keeps the rest.
            Click(cal, D(3, 1), control: true);
            Click(cal, D(1, 31), control: true);
            // 3 March is added and 31 January removed, so the count stays 6 + 1 - 1 = 6.
            Assert.Equal(6, cal.ListOfSelectedDates.Count);
            Assert.Contains(D(3, 1), cal.ListOfSelectedDates);
            Assert.DoesNotContain(D(1, 31), cal.ListOfSelectedDates);

            // A plain click starts a new selection.
            Click(cal, D(4, 1));
            Assert.Equal(new[] { D(4, 1) }, cal.ListOfSelectedDates);
        }

        [Fact]
        public void PlacingATypicalDayTakesTheDateFromAnyOtherAndPaintsIt()
        {
            TypicalDayClass work, rest;
            var cal = NewCalendar(out work, out rest);
            // 1 to 3 January go to Work; then 2 January alone goes to Rest, which takes it out of
            // Work's list.
            Click(cal, D(1, 1));
            Click(cal, D(1, 3), shift: true);
            cal.AddAllSelectedDates(work);
            Click(cal, D(1, 2));
            cal.AddAllSelectedDates(rest);
            // The Labels are repainted before their colours are read below.
            cal.RefreshAllCustomCalendar();

            Assert.Equal(new[] { D(1, 1), D(1, 3) }, work.ListOfDates);
            Assert.Equal(new[] { D(1, 2) }, rest.ListOfDates);
            Assert.Same(rest, cal.FindTypicalDay(D(1, 2)));
            Assert.Equal(Color.Orange, Day(cal, D(1, 3)).BackColor);
            Assert.Equal(Color.Navy, Day(cal, D(1, 2)).BackColor);
            // A date that no typical day holds is painted white.
            Assert.Equal(Color.White, Day(cal, D(1, 4)).BackColor);
        }

        [Fact]
        public void DropPlacesOnTheDateOrOnTheSelectionItBelongsTo()
        {
            TypicalDayClass work, rest;
            var cal = NewCalendar(out work, out rest);
            // The selection is 10 to 12 June.
            Click(cal, D(6, 10));
            Click(cal, D(6, 12), shift: true);

            // 20 June lies outside the selection, so only that date receives Rest.
            Drop(cal, D(6, 20), rest);
            Assert.Equal(new[] { D(6, 20) }, rest.ListOfDates);

            // 11 June is inside the selection, so Work lands on all three selected dates.
            Drop(cal, D(6, 11), work);
            Assert.Equal(new[] { D(6, 10), D(6, 11), D(6, 12) }, work.ListOfDates);
            Assert.Equal(Color.Orange, Day(cal, D(6, 12)).BackColor);

            // A cell outside the month holds no date and refuses the drop.
            var empty = Month(cal, 6).tableLayoutPanel2.Controls.Cast<Label>().First(l => l.Tag == null);
            var e = new DragEventArgs(new DataObject(work), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            Reflect.Call(Month(cal, 6), "LabelDay_DragEnter", empty, e);
            Assert.Equal(DragDropEffects.None, e.Effect);
        }

        [Fact]
        public void DeleteRemovesTheTypicalDayFromTheSelectedDatesOnly()
        {
            TypicalDayClass work, rest;
            var cal = NewCalendar(out work, out rest);
            // The dates are placed straight into the lists, and the selection is then 2 and 4
            // February, one date held by each typical day.
            work.ListOfDates.AddRange(new[] { D(2, 1), D(2, 2), D(2, 3) });
            rest.ListOfDates.Add(D(2, 4));
            Click(cal, D(2, 2));
            Click(cal, D(2, 4), control: true);
            cal.toolStripButtonDeleteTypcialDay_Click(null, EventArgs.Empty);

            Assert.Equal(new[] { D(2, 1), D(2, 3) }, work.ListOfDates);
            Assert.Empty(rest.ListOfDates);
            Assert.Equal(Color.White, Day(cal, D(2, 2)).BackColor);
            // The selection itself is kept after the delete.
            Assert.Equal(2, cal.ListOfSelectedDates.Count);
        }

        [Fact]
        public void RepeatPlacesEachSelectedDatesTypicalDayEveryPeriodUpToTheEndDate()
        {
            TypicalDayClass work, rest;
            var cal = NewCalendar(out work, out rest);
            // The selection is 1 January (Work), 8 January (Rest) and 20 January (no typical day).
            work.ListOfDates.Add(D(1, 1));
            rest.ListOfDates.Add(D(1, 8));
            Click(cal, D(1, 1));
            Click(cal, D(1, 8), control: true);
            Click(cal, D(1, 20), control: true);

            // Work's repeat lands on 8 January, yet that selected date still repeats Rest, the
            // day it held; 20 January holds none and repeats nothing.
            Repeat(cal, 7, D(1, 29));
            Assert.Equal(new[] { D(1, 1) }, work.ListOfDates);
            // Rest goes on every 7th day from 8 January up to 29 January: 8, 15, 22 and 29.
            // OrderBy is there because the order in which dates are added is not asserted.
            Assert.Equal(new[] { D(1, 8), D(1, 15), D(1, 22), D(1, 29) }, rest.ListOfDates.OrderBy(d => d));
            Assert.Equal(Color.Navy, Day(cal, D(1, 29)).BackColor);

            // Scheduler 2.3 names the typical day to repeat.
            Click(cal, D(3, 1));
            // From 1 March, every 10 days up to 30 March gives 1, 11 and 21 March; 31 March would
            // pass the end date.
            cal.SelectedTypcialDay = work;
            Repeat(cal, 10, D(3, 30));
            Assert.Equal(new[] { D(3, 1), D(3, 11), D(3, 21) }, work.ListOfDates.Where(d => d.Month == 3));
        }

        [Fact]
        public void YearChangesBothWaysWithinTheDateTables()
        {
            TypicalDayClass work, rest;
            var cal = NewCalendar(out work, out rest);
            object doubleClicked = null;
            // The handler is given once, to the 2024 Labels, and records the Tag of the Label that
            // is double-clicked.
            cal.SetMyMonthCalendar_DoubleClick((s, e) => doubleClicked = ((Label)s).Tag);
            cal.toolStripButtonNextYear_Click(null, EventArgs.Empty);
            Assert.Equal(2025, cal.StartCalendar.Year);
            cal.toolStripButtonPreviousYear_Click(null, EventArgs.Empty);
            cal.toolStripButtonPreviousYear_Click(null, EventArgs.Empty);
            Assert.Equal(2023, cal.StartCalendar.Year);
            // The last dated cell of December holds 31 December of the new year, so the Tags are
            // rewritten in place.
            Assert.Equal(new DateTime(2023, 12, 31), Month(cal, 12).tableLayoutPanel2.Controls.Cast<Label>().Last(l => l.Tag != null).Tag);
            // The day Labels stay when the year changes, so the handler they were given still runs.
            Reflect.Call(Day(cal, new DateTime(2023, 7, 14)), "OnDoubleClick", EventArgs.Empty);
            Assert.Equal(new DateTime(2023, 7, 14), doubleClicked);

            // SelectYear_Click reads the year from the menu item's Tag.
            cal.SelectYear_Click(new ToolStripMenuItem { Tag = cal.MaxYear }, EventArgs.Empty);
            Assert.False(cal.toolStripButtonNextYear.Enabled);
            // With Next disabled at MaxYear, a direct call to its handler still leaves the year
            // unchanged.
            cal.toolStripButtonNextYear_Click(null, EventArgs.Empty);
            Assert.Equal(cal.MaxYear, cal.StartCalendar.Year);

            cal.SetYear(cal.MinYear);
            Assert.False(cal.toolStripButtonPreviousYear.Enabled);
            // Previous is likewise ignored at MinYear; this test expects MinYear to be 2000.
            cal.toolStripButtonPreviousYear_Click(null, EventArgs.Empty);
            Assert.Equal(2000, cal.StartCalendar.Year);
        }

        [Fact]
        public void MonthLayoutFollowsTheLanguagesFirstDayOfWeek()
        {
            TypicalDayClass work, rest;
            var cal = NewCalendar(out work, out rest);
            cal.SetYear(2000);
            // 1 January 2000 is a Saturday: the last column in English, the sixth in French.
            cal.SetUILanguage(UILanguages.ENGLISH);
            // Column indices are zero-based, so 6 is the seventh column.
            Assert.Equal(6, Month(cal, 1).tableLayoutPanel2.GetColumn(Day(cal, new DateTime(2000, 1, 1))));
            cal.SetUILanguage(UILanguages.FRENCH);
            Assert.Equal(5, Month(cal, 1).tableLayoutPanel2.GetColumn(Day(cal, new DateTime(2000, 1, 1))));
            // The month title also follows the chosen language.
            Assert.Equal("Janvier 2000", Reflect.Get<Label>(Month(cal, 1), "labelMonth").Text);
        }
    }
}
