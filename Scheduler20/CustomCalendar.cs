using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// One month of the multi-calendar. tableLayoutPanel2 holds only the 42 day Labels (six weeks),
    /// created once here; a Label inside the month has Tag = its date, the others Tag = null.
    /// </summary>
    public partial class CustomCalendar : UserControl
    {
        const int DaysInAWeek = 7;
        const int WeeksInAMonth = 6;

        CustomMultiCalendar MyCustomMultiCalendar = null;  // afin de disposer de la sélection de dates et de la zone liée
        DateTime MyFirstDayOfMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        CultureInfo MyCulture = CultureInfo.CurrentCulture;

        Color ColorDay = Color.White;
        Pen PenSelectedOut = new Pen(Color.Black, 2);
        Pen PenSelectedIn = new Pen(Color.White, 1);

        public CustomCalendar()
        {
            InitializeComponent();

            // Noms des jours
            for (int i = 0; i < DaysInAWeek; i++)
            {
                Label LocalLabel = new Label();
                LocalLabel.Dock = DockStyle.Fill;
                LocalLabel.Margin = new Padding(0);
                LocalLabel.ForeColor = SystemColors.ControlDarkDark;
                LocalLabel.TextAlign = ContentAlignment.MiddleCenter;
                tableLayoutPanel1.Controls.Add(LocalLabel, i, 0);
            }

            // Jours du mois : the same Labels serve every month, so handlers added to them by the
            // main forms stay valid when the year changes.
            for (int i = 0; i < DaysInAWeek * WeeksInAMonth; i++)
            {
                Label LocalLabel = new Label();
                LocalLabel.Dock = DockStyle.Fill;
                LocalLabel.Margin = new Padding(1);
                LocalLabel.TextAlign = ContentAlignment.MiddleCenter;
                LocalLabel.AllowDrop = true;
                LocalLabel.Click += new EventHandler(LabelDay_Click);
                LocalLabel.Paint += new PaintEventHandler(LabelDay_Paint);
                LocalLabel.DragEnter += new DragEventHandler(LabelDay_DragEnter);
                LocalLabel.DragDrop += new DragEventHandler(LabelDay_DragDrop);
                tableLayoutPanel2.Controls.Add(LocalLabel, i % DaysInAWeek, i / DaysInAWeek);
            }

            SetMonth(MyFirstDayOfMonth);
        }

        public CustomMultiCalendar CustomMultiCalendar
        {
            get { return MyCustomMultiCalendar; }
            set { MyCustomMultiCalendar = value; }
        }

        public void SetCulture(CultureInfo aCulture)
        {
            MyCulture = aCulture;
            SetMonth(MyFirstDayOfMonth);
        }

        /// <summary>
        /// Shows the month of aDate: the first column is the culture's first day of the week, so
        /// the first of the month sits in column (its day of week - first day of week) mod 7.
        /// </summary>
        public void SetMonth(DateTime aDate)
        {
            MyFirstDayOfMonth = new DateTime(aDate.Year, aDate.Month, 1);
            DateTimeFormatInfo LocalFormat = MyCulture.DateTimeFormat;

            string MonthName = LocalFormat.GetMonthName(MyFirstDayOfMonth.Month);
            labelMonth.Text = MonthName.Substring(0, 1).ToUpper(MyCulture) + MonthName.Substring(1) + " " + MyFirstDayOfMonth.Year.ToString();

            for (int i = 0; i < DaysInAWeek; i++)
            {
                tableLayoutPanel1.Controls[i].Text = LocalFormat.AbbreviatedDayNames[((int)LocalFormat.FirstDayOfWeek + i) % DaysInAWeek];
            }

            int Offset = ((int)MyFirstDayOfMonth.DayOfWeek - (int)LocalFormat.FirstDayOfWeek + DaysInAWeek) % DaysInAWeek;
            int DaysInMonth = DateTime.DaysInMonth(MyFirstDayOfMonth.Year, MyFirstDayOfMonth.Month);
            for (int i = 0; i < DaysInAWeek * WeeksInAMonth; i++)
            {
                Label LocalLabel = (Label)tableLayoutPanel2.Controls[i];
                int Day = i - Offset + 1;
                if ((Day >= 1) && (Day <= DaysInMonth))
                {
                    LocalLabel.Text = Day.ToString();
                    LocalLabel.Tag = MyFirstDayOfMonth.AddDays(Day - 1);
                }
                else
                {
                    LocalLabel.Text = "";
                    LocalLabel.Tag = null;
                }
            }
            ActualizeColoredDate();
        }

        /// <summary>
        /// A day takes the colour of the typical day placed on it, white when none; its number is
        /// written in white on a dark colour.
        /// </summary>
        public void ActualizeColoredDate()
        {
            foreach (Label LocalLabel in tableLayoutPanel2.Controls)
            {
                Color LocalColor = tableLayoutPanel2.BackColor;
                if (LocalLabel.Tag is DateTime)
                {
                    LocalColor = ColorDay;
                    if (MyCustomMultiCalendar != null)
                    {
                        TypicalDayClass LocalTypicalDay = MyCustomMultiCalendar.FindTypicalDay((DateTime)LocalLabel.Tag);
                        if (LocalTypicalDay != null) LocalColor = LocalTypicalDay.BackGroundColor;
                    }
                }
                LocalLabel.BackColor = LocalColor;
                if (LocalColor.GetBrightness() < 0.5) LocalLabel.ForeColor = Color.White;
                else LocalLabel.ForeColor = Color.Black;
                LocalLabel.Invalidate();
            }
        }

        void LabelDay_Click(object sender, EventArgs e)
        {
            Label LocalLabel = (Label)sender;
            if ((LocalLabel.Tag is DateTime) && (MyCustomMultiCalendar != null))
            {
                MyCustomMultiCalendar.SelectDate((DateTime)LocalLabel.Tag);
            }
        }

        void LabelDay_Paint(object sender, PaintEventArgs e)
        {
            // Un jour sélectionné est encadré de noir puis de blanc, visible sur toute couleur.
            Label LocalLabel = (Label)sender;
            if ((LocalLabel.Tag is DateTime) && (MyCustomMultiCalendar != null))
            {
                if (MyCustomMultiCalendar.ListOfSelectedDates.Contains((DateTime)LocalLabel.Tag))
                {
                    e.Graphics.DrawRectangle(PenSelectedOut, 1, 1, LocalLabel.Width - 2, LocalLabel.Height - 2);
                    e.Graphics.DrawRectangle(PenSelectedIn, 2, 2, LocalLabel.Width - 5, LocalLabel.Height - 5);
                }
            }
        }

        void LabelDay_DragEnter(object sender, DragEventArgs e)
        {
            // Only a typical day dragged from the list can be dropped, and only on a day.
            if ((((Label)sender).Tag is DateTime) && e.Data.GetDataPresent(typeof(TypicalDayClass)))
                e.Effect = DragDropEffects.Copy;
            else e.Effect = DragDropEffects.None;
        }

        void LabelDay_DragDrop(object sender, DragEventArgs e)
        {
            Label LocalLabel = (Label)sender;
            if ((LocalLabel.Tag is DateTime) && e.Data.GetDataPresent(typeof(TypicalDayClass)) && (MyCustomMultiCalendar != null))
            {
                TypicalDayClass LocalTypicalDay = (TypicalDayClass)e.Data.GetData(typeof(TypicalDayClass));
                DateTime LocalDate = (DateTime)LocalLabel.Tag;
                // Dropped on a selected date, the typical day goes on the whole selection.
                if (MyCustomMultiCalendar.ListOfSelectedDates.Contains(LocalDate))
                    MyCustomMultiCalendar.AddAllSelectedDates(LocalTypicalDay);
                else MyCustomMultiCalendar.PlaceTypicalDay(LocalTypicalDay, LocalDate);
                MyCustomMultiCalendar.ActualizeColoredDate();
            }
        }
    }
}
