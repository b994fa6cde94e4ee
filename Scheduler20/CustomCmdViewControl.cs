/*
 * Draws a scrollable three-column list of a linked event's commands, with an optional title strip
 * above it. A caller first hands over the command catalogue with SetCmdFormat, then an event with
 * SetSelectedMyMusicEvent. SetSelectedMyMusicEvent sizes the inner ListZone panel to one row per
 * non-empty command and repaints. Painting is done by hand in the Paint handlers of ListZone and
 * panelTitle: each command code is looked up in the catalogue, whose format strings and name
 * tables turn the code, value and option into text. Column widths are percentages of ListZone's
 * width held in DivisorTable, and both panels use them so their separators line up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class CustomCmdViewControl : UserControl
    {
        private const string EmptyString = "";

        /// <summary>
        /// Background brushes for alternating rows; the Ligne color properties replace them with
        /// new brushes rather than changing them.
        /// </summary>
        private SolidBrush RowABrush = new SolidBrush(Color.White);
        private SolidBrush RowBBrush = new SolidBrush(Color.WhiteSmoke);
        private SolidBrush RowSelectedBrush = new SolidBrush(Color.Gainsboro);
        /// <summary>
        /// The dark pen draws column separators in the list, the light pen those in the title
        /// strip.
        /// </summary>
        private Pen LineColorDarkPen = new Pen(SystemColors.ControlDark, 1);
        private Pen LineColorLightPen = new Pen(SystemColors.Control, 1);
        /// <summary>
        /// Title text is always drawn in white, whatever the title panel's ForeColor.
        /// </summary>
        private Brush TitleTextColorBrush = new SolidBrush(Color.White);
        private Brush ListTextColorBrush = new SolidBrush(Color.Black);
        /// <summary>
        /// Widths of the first two columns in percent of ListZone's width; the third column takes
        /// what is left. 100 / 3 is integer division, so each entry starts at 33.
        /// </summary>
        private float[] DivisorTable = new float[] { 100 / 3, 100 / 3 };
        /// <summary>
        /// Catalogue of command kinds set by SetCmdFormat; ListZone_Paint reads it for every row,
        /// so it must be set before an event is linked.
        /// </summary>
        private ListOfAllMyMusicPlayerCmdClass LinkListOfAllCmd = null;
        /// <summary>
        /// Event whose commands are listed; while it is null the list paints nothing.
        /// </summary>
        public MyMusicEventClass LinkedMyMusicEvent = null;
        private StringAlignment ColumnTextAlign = StringAlignment.Near;
        private StringFormat ColumnTextStrFormat = null;
        private string[] TitleTextTable = new string[3];
        /// <summary>
        /// 1-based position of the highlighted row; 0 matches no row, since the paint counter
        /// starts at 1.
        /// </summary>
        private int InternalSelectedRow = 0;
        private bool AllowSelectedRow = false;
        /// <summary>
        /// Row height in pixels, taken from ListZone's font and also given to the title strip.
        /// </summary>
        private int SelectHeight = 0;

        public CustomCmdViewControl()
        {
            InternalSelectedRow = 0;
            SetColumnTextStrFormat(ColumnTextAlign);
            InitializeComponent();
            ListTextColorBrush = new SolidBrush(this.ForeColor);
            // ListZone exists only after InitializeComponent, so the row height is read here; the
            // list starts with zero height until an event is linked.
            SelectHeight = ListZone.Font.Height;
            panelTitle.Height = SelectHeight;
            ListZone.Height = 0;
        }

        public void SetCmdFormat(ListOfAllMyMusicPlayerCmdClass aListOfCmd)
        {
            LinkListOfAllCmd = aListOfCmd;
        }

        /// <summary>
        /// Builds a new StringFormat each time, so a change of alignment applies to every later
        /// DrawString call.
        /// </summary>
        private void SetColumnTextStrFormat(StringAlignment aStrAlign)
        {
            ColumnTextAlign = aStrAlign;
            ColumnTextStrFormat = new StringFormat();
            ColumnTextStrFormat.Alignment = ColumnTextAlign;
        }

        public StringAlignment ColumnTextAlignment
        {
            get
            {
                return ColumnTextAlign;
            }
            set
            {
                SetColumnTextStrFormat(value);
            }
        }

        /// <summary>
        /// The array is kept by reference. The paint code reads entries 0 and 1, so it needs at
        /// least two, and every entry adds one separator line.
        /// </summary>
        public float[] ColumnSizeTable
        {
            get
            {
                return DivisorTable;
            }
            set
            {
                DivisorTable = value;
            }
        }

        /// <summary>
        /// panelTitle_Paint draws entries 0, 1 and 2, so the array needs at least three entries.
        /// </summary>
        public string[] TitleColumnTable
        {
            get
            {
                return TitleTextTable;
            }
            set
            {
                TitleTextTable = value;
            }

        }

        public Color LigneColorA
        {
            get
            {
                return RowABrush.Color;
            }
            set
            {
                RowABrush = new SolidBrush(value);
            }
        }

        public Color LigneColorB
        {
            get
            {
                return RowBBrush.Color;
            }
            set
            {
                RowBBrush = new SolidBrush(value);
            }
        }

        public Color LigneColorSelected
        {
            get
            {
                return RowSelectedBrush.Color;
            }
            set
            {
                RowSelectedBrush = new SolidBrush(value);
            }
        }

        public bool ShowTitlePanel
        {
            get
            {
                return panelTitle.Visible;
            }
            set
            {
                panelTitle.Visible = value;
            }
        }
        public Color SetTitleBackGroundColor
        {
            get
            {
                return panelTitle.BackColor;
            }
            set
            {
                panelTitle.BackColor = value;
            }
        }

        /// <summary>
        /// Only turns the highlight on or off; which row is highlighted is set by
        /// SetSelectedMyMusicEvent.
        /// </summary>
        public bool SelectedRow
        {
            get
            {
                return AllowSelectedRow;
            }
            set
            {
                AllowSelectedRow = value;
            }
        }


        /// <summary>
        /// Rows are drawn top-down, SelectHeight apart, alternating RowA and RowB backgrounds. For
        /// each command, every catalogue entry with the same code adds three cells: command name,
        /// value and option.
        /// </summary>
        private void ListZone_Paint(object sender, PaintEventArgs e)
        {
            string aTxt = EmptyString;

            if (LinkedMyMusicEvent != null)
            {
                Graphics lGrph = e.Graphics;

                int lRow = 0;
                bool lAlternation = false;
                Brush lBgBrush = RowABrush;
                float lXpos = 0;
                int lRowCounter = 0;

                foreach (CommandStruct devicecommand in LinkedMyMusicEvent.GetCommandArray)
                {
                    if (!lAlternation)
                        lBgBrush = RowABrush;
                    else
                        lBgBrush = RowBBrush;

                    lRowCounter++;
                    if (AllowSelectedRow)
                    {
                        if (lRowCounter == InternalSelectedRow)
                            lBgBrush = RowSelectedBrush;
                    }
                    lGrph.FillRectangle(lBgBrush, 0, lRow, this.Width, lRow + SelectHeight);

                    lXpos = 0;

                    foreach (ExtraCommandClass extracomm in LinkListOfAllCmd.ListOfCmd)
                    {
                        if (extracomm.TypeOfCmd == devicecommand.code)
                        {
                            // Example with ListZone 258 pixels wide and 33 per column: column one
                            // spans 0 to 85.14, column two 85.14 to 170.28, and column three the
                            // remaining 87.72.
                            lGrph.DrawString(extracomm.FormattedCommandString, ListZone.Font, ListTextColorBrush, new RectangleF(lXpos, lRow, DivisorTable[0] * ListZone.Width / 100, 20), ColumnTextStrFormat);
                            lXpos += DivisorTable[0] * ListZone.Width / 100;

                            // Value text comes from the format string. A matching entry in
                            // ValueStructTab replaces it with a name; since the loop does not stop
                            // at a match, the last matching entry wins.
                            aTxt = string.Format(extracomm.FormattedValueString, devicecommand.value);
                            if (extracomm.ValueStructTab != null)
                            {
                                foreach (ParameterStruct valstruct in extracomm.ValueStructTab)
                                {
                                    if (valstruct.value == devicecommand.value)
                                        aTxt = valstruct.name;
                                }
                            }
                            lGrph.DrawString(aTxt, ListZone.Font, ListTextColorBrush, new RectangleF(lXpos, lRow, DivisorTable[1] * ListZone.Width / 100, 20), ColumnTextStrFormat);
                            lXpos += DivisorTable[1] * ListZone.Width / 100;

                            // Options follow the same rule as values, using OptionStructTab.
                            aTxt = string.Format(extracomm.FormattedOptionString, devicecommand.option);
                            if (extracomm.OptionStructTab != null)
                            {
                                foreach (ParameterStruct optstruct in extracomm.OptionStructTab)
                                {
                                    if (optstruct.value == devicecommand.option)
                                        aTxt = optstruct.name;
                                }
                            }
                            // The last column stretches to the right edge, whatever DivisorTable
                            // holds.
                            lGrph.DrawString(aTxt, ListZone.Font, ListTextColorBrush, new RectangleF(lXpos, lRow, ListZone.Width - lXpos, 20), ColumnTextStrFormat);
                        }
                    }

                    // The row position moves on even for a command with no catalogue match, which
                    // leaves that row blank.
                    lAlternation = !lAlternation;
                    lRow += SelectHeight;

                }


                // Separators are drawn after the rows so the row backgrounds do not cover them.
                // There is one at each running total of the percentages, running down the full
                // list height.
                lXpos = 0;
                foreach (float lDivisorPartial in DivisorTable)
                {
                    lXpos += lDivisorPartial * ListZone.Width / 100;
                    lGrph.DrawLine(LineColorDarkPen, new PointF(lXpos, 0), new PointF(lXpos, ListZone.Height));
                }

            }
        }









        /// <summary>
        /// Positions use ListZone's width rather than the title panel's, so the title separators
        /// stand over those of the list.
        /// </summary>
        private void panelTitle_Paint(object sender, PaintEventArgs e)
        {
            Graphics lGrph = e.Graphics;
            float lXpos = 0;

            foreach (float lDivisorPartial in DivisorTable)
            {
                lXpos += lDivisorPartial * ListZone.Width / 100;
                lGrph.DrawLine(LineColorLightPen, new PointF(lXpos, 0), new PointF(lXpos, panelTitle.Height));
            }


            lXpos = 0;
            lGrph.DrawString(TitleTextTable[0], ListZone.Font, TitleTextColorBrush, new RectangleF(lXpos, 0, DivisorTable[0] * ListZone.Width / 100, 20), ColumnTextStrFormat);
            lXpos += DivisorTable[0] * ListZone.Width / 100;
            lGrph.DrawString(TitleTextTable[1], ListZone.Font, TitleTextColorBrush, new RectangleF(lXpos, 0, DivisorTable[1] * ListZone.Width / 100, 20), ColumnTextStrFormat);
            lXpos += DivisorTable[1] * ListZone.Width / 100;
            lGrph.DrawString(TitleTextTable[2], ListZone.Font, TitleTextColorBrush, new RectangleF(lXpos, 0, ListZone.Width - lXpos, 20), ColumnTextStrFormat);
        }

        /// <summary>
        /// A new brush is made so list text follows the control's ForeColor; the old one is disposed.
        /// </summary>
        private void CustomCmdViewControl_ForeColorChanged(object sender, EventArgs e)
        {
            ListTextColorBrush.Dispose();
            ListTextColorBrush = new SolidBrush(this.ForeColor);
        }

        /// <summary>
        /// With an event, the list is sized to its non-empty commands and the row whose 1-based
        /// position equals GetNumOfCmd's value is highlighted. With null, the list is emptied and
        /// no row is highlighted.
        /// </summary>
        public void SetSelectedMyMusicEvent(MyMusicEventClass aMyMusicEvent)
        {
            LinkedMyMusicEvent = aMyMusicEvent;
            AutoSetListZoneSize();

            if (LinkedMyMusicEvent != null)
                InternalSelectedRow = LinkedMyMusicEvent.GetNumOfCmd();
            else
                InternalSelectedRow = 0;

            // Goes through the Refresh override below, so ListZone is repainted as well.
            this.Refresh();
        }

        /// <summary>
        /// Redraws the list too: under Mono, a control's Refresh does not reach ListZone, which lies
        /// inside panelListZone.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            ListZone.Refresh();
        }

        /// <summary>
        /// The scroll value is set both before and after Refresh; the second assignment uses the
        /// Maximum as read after the redraw.
        /// </summary>
        public void GoToEndOfList()
        {
            panelListZone.VerticalScroll.Value = panelListZone.VerticalScroll.Maximum;
            this.Refresh();
            panelListZone.VerticalScroll.Value = panelListZone.VerticalScroll.Maximum;
        }

        /// <summary>
        /// Counts commands whose code is not EMPTY_VALUE_BYTE. For example, 5 such commands with a
        /// 13-pixel font give a 65-pixel list, and panelListZone's AutoScroll shows a scroll bar
        /// once the list is taller than the panel.
        /// </summary>
        private void AutoSetListZoneSize()
        {
            if (LinkedMyMusicEvent != null)
            {
                int lHeight = 0;

                foreach (CommandStruct devicecommand in LinkedMyMusicEvent.GetCommandArray)
                {
                    if (devicecommand.code != (byte)TypesOfCmdCode.EMPTY_VALUE_BYTE)
                        lHeight++;
                }

                ListZone.Height = lHeight * SelectHeight;
            }
            else
            {
                ListZone.Height = 0;
            }
    }

        /// <summary>
        /// Column positions are percentages of the width, so both panels are repainted after a
        /// resize.
        /// </summary>
        private void CustomCmdViewControl_Resize(object sender, EventArgs e)
        {
            panelListZone.Refresh();
            panelTitle.Refresh();
        }

        /// <summary>
        /// The list background turns to the system control color while the control is disabled, and
        /// back to white when it is enabled.
        /// </summary>
        private void CustomCmdViewControl_EnabledChanged(object sender, EventArgs e)
        {
            if (this.Enabled)
            {
                panelListZone.BackColor = Color.White;
            }
            else
            {
                panelListZone.BackColor = SystemColors.Control;
            }
        }
    }
}
