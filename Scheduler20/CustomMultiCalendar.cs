using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// The twelve months of one year, one CustomCalendar each in tableLayoutPanelCalendars. It
    /// shows and edits the ListOfDates of the typical days of LinkedZone; a date holds at most one
    /// typical day of the zone, as the TM3 and TM2 date tables store one per date.
    /// </summary>
    public partial class CustomMultiCalendar : UserControl
    {
        const int MonthsShown = 12;

        /// <summary>
        /// The years both date tables hold: TM3 one byte per day for Zone_DataSize - 1 days from
        /// 01/01/2000, TM2 100 years of 366 slots from 2000.
        /// </summary>
        public readonly int MinYear = 2000;
        public readonly int MaxYear = 2099;

        /// <summary>
        /// A field, as the main forms pass it by ref to replace it on undo / redo; the calendars
        /// always read it through this control.
        /// </summary>
        public List<DateTime> ListOfSelectedDates = new List<DateTime>();

        /// <summary>
        /// Set by Scheduler 2.3 before RepeatSelectBox_Click: the typical day the repeat places.
        /// </summary>
        public TypicalDayClass SelectedTypcialDay = null;

        /// <summary>   Raised when the state of the control's interface changes. </summary>
        public event MethodInvoker OnstateOfInterfaceChange;

        ClassZone MyLinkedZone = null;  // la zone dont on affiche les dates des journées-types
        DateTime MyStartCalendar = new DateTime(DateTime.Now.Year, 1, 1);
        bool ShiftKeyPressed = false;
        bool ControlKeyPressed = false;
        // Date of the last click without Shift: the start of a Shift selection.
        DateTime? LastClickedDate = null;

        public CustomMultiCalendar()
        {
            InitializeComponent();

            for (int i = 0; i < MonthsShown; i++)
            {
                CustomCalendar LocalCalendar = new CustomCalendar();
                LocalCalendar.Dock = DockStyle.Fill;
                LocalCalendar.CustomMultiCalendar = this;
                tableLayoutPanelCalendars.Controls.Add(LocalCalendar, i % tableLayoutPanelCalendars.ColumnCount, i / tableLayoutPanelCalendars.ColumnCount);
            }

            SetUILanguage(UILanguages.DEFAULT);
            SetCalendarStartDate(MyStartCalendar);
        }

        public ClassZone LinkedZone
        {
            get { return MyLinkedZone; }
            set { MyLinkedZone = value; }
        }

        public DateTime StartCalendar
        {
            get { return MyStartCalendar; }
        }

        public bool ShowToolMenu
        {
            get { return toolStrip1.Visible; }
            set { toolStrip1.Visible = value; }
        }

        public void SetUILanguage(UILanguages aLanguage)
        {
            CultureInfo LocalCulture;
            switch (aLanguage)
            {
                case (UILanguages.ENGLISH):
                    LocalCulture = new CultureInfo((int)CultureInfoRefPlus.ENGLISH);
                    break;
                case (UILanguages.FRENCH):
                    LocalCulture = new CultureInfo((int)CultureInfoRefPlus.FRENCH);
                    break;
                case (UILanguages.GERMAN):
                    LocalCulture = new CultureInfo((int)CultureInfoRefPlus.DEUTCH);
                    break;
                case (UILanguages.ITALIAN):
                    LocalCulture = new CultureInfo((int)CultureInfoRefPlus.ITALIAN);
                    break;
                case (UILanguages.SPANISH):
                    LocalCulture = new CultureInfo((int)CultureInfoRefPlus.SPANISH);
                    break;
                default:
                    // The default follows the current culture of the system.
                    LocalCulture = CultureInfo.CurrentCulture;
                    break;
            }

            toolStripButtonPreviousYear.Text = AppText.StringMultiCalendarToolBar01;
            toolStripButtonNextYear.Text = AppText.StringMultiCalendarToolBar02;
            toolStripButtonDeleteTypcialDay.Text = AppText.StringMultiCalendarToolBar03;
            toolStripButtonRepeat.Text = AppText.StringMultiCalendarToolBar04;

            tableLayoutPanelCalendars.SuspendLayout();
            foreach (CustomCalendar LocalCalendar in tableLayoutPanelCalendars.Controls)
            {
                LocalCalendar.SetCulture(LocalCulture);
            }
            tableLayoutPanelCalendars.ResumeLayout();
            ShowSelectedDateNumber();
        }

        /// <summary>
        /// The months shown start with the month of aDate.
        /// </summary>
        public void SetCalendarStartDate(DateTime aDate)
        {
            MyStartCalendar = new DateTime(aDate.Year, aDate.Month, 1);
            RefreshAllCustomCalendar();
        }

        /// <summary>
        /// A year outside MinYear..MaxYear is ignored: no date table could store its dates.
        /// </summary>
        public void SetYear(int aYear)
        {
            if ((aYear >= MinYear) && (aYear <= MaxYear))
            {
                SetCalendarStartDate(new DateTime(aYear, 1, 1));
            }
        }

        /// <summary>
        /// A year item of Scheduler 2.3's drop-down; its Tag holds the year as an int.
        /// </summary>
        public void SelectYear_Click(object sender, EventArgs e)
        {
            SetYear((int)((ToolStripItem)sender).Tag);
        }

        public void toolStripButtonPreviousYear_Click(object sender, EventArgs e)
        {
            SetYear(MyStartCalendar.Year - 1);
        }

        public void toolStripButtonNextYear_Click(object sender, EventArgs e)
        {
            SetYear(MyStartCalendar.Year + 1);
        }

        public void SetShiftAndControl(bool aShift, bool aControl)
        {
            ShiftKeyPressed = aShift;
            ControlKeyPressed = aControl;
        }

        /// <summary>
        /// Called by a day Label's click. Control adds or removes the date; Shift adds every date
        /// from the last clicked one to this one; a plain click selects the date alone.
        /// </summary>
        public void SelectDate(DateTime aDate)
        {
            if (ControlKeyPressed)
            {
                if (ListOfSelectedDates.Contains(aDate)) ListOfSelectedDates.Remove(aDate);
                else ListOfSelectedDates.Add(aDate);
                LastClickedDate = aDate;
            }
            else if (ShiftKeyPressed && (LastClickedDate != null))
            {
                DateTime LocalFrom = (DateTime)LastClickedDate;
                DateTime LocalTo = aDate;
                if (LocalTo < LocalFrom)
                {
                    LocalFrom = aDate;
                    LocalTo = (DateTime)LastClickedDate;
                }
                for (DateTime LocalDate = LocalFrom; LocalDate <= LocalTo; LocalDate = LocalDate.AddDays(1))
                {
                    if (!ListOfSelectedDates.Contains(LocalDate)) ListOfSelectedDates.Add(LocalDate);
                }
            }
            else
            {
                ListOfSelectedDates.Clear();
                ListOfSelectedDates.Add(aDate);
                LastClickedDate = aDate;
            }
            SetListOfSelectedDates();
        }

        /// <summary>
        /// Shows ListOfSelectedDates again, after a click or after undo / redo replaced it.
        /// </summary>
        public void SetListOfSelectedDates()
        {
            ActualizeColoredDate();
            AffectStateOfInterface();
        }

        /// <summary>
        /// Sets the months from StartCalendar, then the colours, the selection and the tools.
        /// </summary>
        public void RefreshAllCustomCalendar()
        {
            int i = 0;
            tableLayoutPanelCalendars.SuspendLayout();
            foreach (CustomCalendar LocalCalendar in tableLayoutPanelCalendars.Controls)
            {
                LocalCalendar.SetMonth(MyStartCalendar.AddMonths(i));
                i++;
            }
            tableLayoutPanelCalendars.ResumeLayout();
            AffectStateOfInterface();
        }

        public void ActualizeColoredDate()
        {
            foreach (CustomCalendar LocalCalendar in tableLayoutPanelCalendars.Controls)
            {
                LocalCalendar.ActualizeColoredDate();
            }
        }

        public void AffectStateOfInterface()
        {
            toolStripButtonPreviousYear.Enabled = (MyStartCalendar.Year > MinYear);
            toolStripButtonNextYear.Enabled = (MyStartCalendar.Year < MaxYear);
            toolStripButtonRepeat.Enabled = true;
            toolStripButtonDeleteTypcialDay.Enabled = (ListOfSelectedDates.Count > 0);
            ShowSelectedDateNumber();
            if (OnstateOfInterfaceChange != null)
                OnstateOfInterfaceChange();
        }

        public void ShowSelectedDateNumber()
        {
            labelSelectedDates.Text = AppText.StringMultiCalendar01 + " " + ListOfSelectedDates.Count.ToString();
        }

        /// <summary>
        /// The typical day of LinkedZone placed on aDate, null when none.
        /// </summary>
        public TypicalDayClass FindTypicalDay(DateTime aDate)
        {
            if (MyLinkedZone != null)
            {
                foreach (TypicalDayClass LocalTypicalDay in MyLinkedZone.ListOfTypicalDays)
                {
                    if (LocalTypicalDay.ListOfDates.Contains(aDate)) return LocalTypicalDay;
                }
            }
            return null;
        }

        /// <summary>
        /// Places aTypicalDay on aDate, taking the date from any other typical day of the zone.
        /// </summary>
        public void PlaceTypicalDay(TypicalDayClass aTypicalDay, DateTime aDate)
        {
            RemoveDate(aDate);
            aTypicalDay.ListOfDates.Add(aDate);
        }

        void RemoveDate(DateTime aDate)
        {
            foreach (TypicalDayClass LocalTypicalDay in MyLinkedZone.ListOfTypicalDays)
            {
                LocalTypicalDay.ListOfDates.Remove(aDate);
            }
        }

        public void AddAllSelectedDates(TypicalDayClass aTypicalDay)
        {
            foreach (DateTime LocalDate in ListOfSelectedDates)
            {
                PlaceTypicalDay(aTypicalDay, LocalDate);
            }
        }

        public void DeleteAllDatesOfTypicalDay(TypicalDayClass aTypicalDay)
        {
            aTypicalDay.ListOfDates.Clear();
        }

        /// <summary>
        /// Removes the typical day from every selected date; the selection stays.
        /// </summary>
        public void toolStripButtonDeleteTypcialDay_Click(object sender, EventArgs e)
        {
            foreach (DateTime LocalDate in ListOfSelectedDates)
            {
                RemoveDate(LocalDate);
            }
            ActualizeColoredDate();
            AffectStateOfInterface();
        }

        /// <summary>
        /// Asks a period in days and an end date, then places on each selected date and on every
        /// date a multiple of the period after it, up to the end date, SelectedTypcialDay when set,
        /// else the typical day that selected date held when the dialog was confirmed.
        /// </summary>
        public void RepeatSelectBox_Click(object sender, EventArgs e)
        {
            RepeatSelectBox LocalRepeatSelectBox = new RepeatSelectBox();
            LocalRepeatSelectBox.dateTimePickerUntil.MinDate = new DateTime(MinYear, 1, 1);
            LocalRepeatSelectBox.dateTimePickerUntil.MaxDate = new DateTime(MaxYear, 12, 31);
            LocalRepeatSelectBox.dateTimePickerUntil.Value = new DateTime(MyStartCalendar.Year, 12, 31);

            if (LocalRepeatSelectBox.ShowDialog(this) == DialogResult.OK)
            {
                int Period = (int)LocalRepeatSelectBox.numericUpDownPeriod.Value;
                DateTime Until = LocalRepeatSelectBox.dateTimePickerUntil.Value.Date;

                // The typical days are all looked up before any is placed, so a repeat landing on
                // another selected date does not change what that date repeats.
                List<TypicalDayClass> LocalTypicalDays = new List<TypicalDayClass>();
                foreach (DateTime LocalDate in ListOfSelectedDates)
                {
                    if (SelectedTypcialDay != null) LocalTypicalDays.Add(SelectedTypcialDay);
                    else LocalTypicalDays.Add(FindTypicalDay(LocalDate));
                }

                for (int i = 0; i < ListOfSelectedDates.Count; i++)
                {
                    if (LocalTypicalDays[i] != null)
                    {
                        for (DateTime LocalDate = ListOfSelectedDates[i]; LocalDate <= Until; LocalDate = LocalDate.AddDays(Period))
                        {
                            PlaceTypicalDay(LocalTypicalDays[i], LocalDate);
                        }
                    }
                }
            }
            LocalRepeatSelectBox.Dispose();
            ActualizeColoredDate();
            AffectStateOfInterface();
        }

        /// <summary>
        /// Hands aHandler to the DoubleClick of every day Label.
        /// </summary>
        public void SetMyMonthCalendar_DoubleClick(EventHandler aHandler)
        {
            foreach (CustomCalendar LocalCalendar in tableLayoutPanelCalendars.Controls)
            {
                foreach (Label LocalLabel in LocalCalendar.tableLayoutPanel2.Controls)
                {
                    LocalLabel.DoubleClick += aHandler;
                }
            }
        }
    }
}
