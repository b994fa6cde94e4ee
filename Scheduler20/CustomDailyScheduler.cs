/*
 * Lets the user edit a day's timed events (MyTypicalDay.Events) in a tall day view that scrolls
 * inside ListPanel, with a side panel that shows the selected event's properties. The selection
 * lives in InternalSelectedEvent and is mirrored into dayView1.SelectedMyMusicEvent. After a
 * change, the methods redraw the view, refill the side panel through DrawMyMusicEventProperties,
 * and call AffectStateOfInterface, which sets the toolbar buttons and raises
 * OnstateOfInterfaceChange. Zoom steps double or halve the pixels per minute. Adds and edits go
 * through one dialog path that works on a copy, writes back on OK and re-sorts the list by minute.
 * GetActualScrollPos records the scroll position, and SetLastScrollPos restores it after a cancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class CustomDailyScheduler : UserControl
    {
        /// <summary>
        /// One-based zoom level that indexes ZoomMainPeriodTab, so it runs from 1 to 7; the zoom
        /// handlers and AffectStateOfInterface keep it in that range.
        /// </summary>
        public int ZoomFactorRef = 1;
        /// <summary>
        /// Divisor of the day view's height, kept at 2^(ZoomFactorRef-1); at level 6 it is 32.
        /// </summary>
        int ZoomCoef = 1;
        /// <summary>
        /// Minutes between main grid lines for each zoom level; the secondary cycle is half of it
        /// and the third a tenth, so level 6 gives 240, 120 and 24.
        /// </summary>
        public int[] ZoomMainPeriodTab = { 10, 20, 30, 60, 120, 240, 480 };
        public TypicalDayClass MyTypicalDay = null;
        GraphicsPath GenericGraphPath = new GraphicsPath();
        GraphicsPath GenericGraphPathShadow = new GraphicsPath();
        ListOfAllMyMusicPlayerCmdClass LinkListOfAllCmd = null;
        public MyMusicEventClass InternalSelectedEvent = null;
        public Color GenericEventColor = Color.DodgerBlue;
        /// <summary>
        /// Width the properties panel goes back to when it is enlarged; it is saved in the
        /// constructor and each time the panel is collapsed.
        /// </summary>
        int PropertiesWidth = 0;
        const int MinutesInADay = 1440;
        const int ShadowOffsetX = 0;
        const int ShadowOffsetY = 4;
        /// <summary>
        /// The Add button is disabled once the list holds this many events, one for each minute of
        /// the day.
        /// </summary>
        public const int NumMaxOfEventByDay = 1440;
        const string EmptyString = "";
        /// <summary>
        /// Subtracted from each event's pixel position when a mouse Y is hit-tested against the
        /// events.
        /// </summary>
        int aTopOffset = 0;
        /// <summary>
        /// Last recorded ListPanel.AutoScrollPosition.Y, which WinForms reports as zero or
        /// negative.
        /// </summary>
        int VerticalScrollValue = 0;

        /// <summary>   Raised when the state of the control's interface changes. </summary>
        public event MethodInvoker OnstateOfInterfaceChange;
        /// <summary>   Set when the focus leaves the day view. </summary>
        public bool IsLeaved = false;

        /// <summary>
        /// Order matters here: ZoomedHeight starts at one Font.Height per minute, and only then
        /// does AjusteStartZoomValue(6) apply five halvings. PropertiesWidth must be read before
        /// anything collapses the panel. The splitter's MinSize equals the collapsed width used by
        /// AffectPropertiesInterface, so dragging to the minimum also collapses the panel.
        /// </summary>
        public CustomDailyScheduler()
        {
            InitializeComponent();
            dayView1.ZoomedHeight = (double)Font.Height / ZoomCoef;
            dayView1.Height = Font.Height * MinutesInADay + Font.Height;
            GenericGraphPath = new GraphicsPath();
            GenericGraphPathShadow = new GraphicsPath();
            AffectStateOfInterface();
            // With Font.Height 13 the height goes from 13*1440+13 = 18733 px to 13*1440/32+13 =
            // 598 px, and ZoomCoef ends at 32.
            AjusteStartZoomValue(6);
            PropertiesWidth = panelProperties.Width;
            splitter1.MinSize = toolStripButtonEnlargeProperties.Width + 2;
            AffectPropertiesInterface();
            SetUILanguage();
            dayView1.MouseWheel += new MouseEventHandler(List_MouseWheel);
        }

        /// <summary>
        /// The setter only updates both references; it does not redraw the view or refill the
        /// properties panel, so callers must do that themselves.
        /// </summary>
        public MyMusicEventClass SelectedEvent
        {
            get
            {
                return InternalSelectedEvent;
            }
            set
            {
                InternalSelectedEvent = dayView1.SelectedMyMusicEvent = value;
            }
        }

        public bool ShowToolMenu
        {
            get { return toolStrip1.Visible; }
            set { toolStrip1.Visible = value; }
        }

        /// <summary>
        /// The column titles are written into the elements of TitleColumnTable, so the command view
        /// needs the Refresh at the end to draw the new text.
        /// </summary>
        public void SetUILanguage()
        {
            toolStripButtonAddEvent.Text = AppText.StringDailyList04;
            toolStripButtonDeleteEvent.Text = AppText.StringDailyList05;
            toolStripButtonEditEvent.Text = AppText.StringDailyList06;
            toolStripButtonGenerateEvent.Text = AppText.StringDailyList07;
            toolStripButtonZoomLess.Text = AppText.StringDailyList08;
            toolStripButtonZoomMore.Text = AppText.StringDailyList09;
            toolStripButtonReduceProperties.Text = AppText.StringDailyList10;
            LabelProperties.Text = AppText.StringDailyList11;
            labelTimecode.Text = AppText.StringEventBox05;
            labelPriority.Text = AppText.StringEventBox08;
            labelColor.Text = AppText.StringEventBox09;
            labelCommand.Text = AppText.StringEventBox10;
            labelComments.Text = AppText.StringPropertiesWindow07;
            customCmdViewControl1.TitleColumnTable[0] = AppText.StringCommandView01;
            customCmdViewControl1.TitleColumnTable[1] = AppText.StringCommandView02;
            customCmdViewControl1.TitleColumnTable[2] = AppText.StringCommandView03;
            customCmdViewControl1.Refresh();
        }

        /// <summary>
        /// Until this is called LinkListOfAllCmd is null, and AddNewEventToTypicalDay opens no
        /// dialog, so no event can be added or edited.
        /// </summary>
        public void SetLinkListOfAllCmd(ListOfAllMyMusicPlayerCmdClass aListOfAllCmd)
        {
            LinkListOfAllCmd = aListOfAllCmd;
            customCmdViewControl1.SetCmdFormat(aListOfAllCmd);
            dayView1.SetCmdFormat(aListOfAllCmd);
        }

        /// <summary>
        /// Applies aZoomRef-1 zoom-out steps starting from the current level, so it assumes level 1
        /// and needs aZoomRef no larger than ZoomMainPeriodTab.Length to stay inside the table.
        /// </summary>
        void AjusteStartZoomValue(int aZoomRef)
        {
            for (int i = 1; i < aZoomRef; i++)
            {
                ZoomFactorRef += 1;
                ZoomCoef *= 2;
                dayView1.ZoomedHeight = dayView1.ZoomedHeight / 2.0;
                // Integer division of the full-day height by ZoomCoef, plus one extra text row so
                // the last minute's label fits.
                dayView1.Height = this.Font.Height * MinutesInADay / ZoomCoef + this.Font.Height;
                dayView1.MainPeriodeCycle = ZoomMainPeriodTab[ZoomFactorRef - 1];
                dayView1.SecondaryPeriodeCycle = dayView1.MainPeriodeCycle / 2;
                dayView1.ThirdPeriodCycle = dayView1.MainPeriodeCycle / 10;
            }
        }

        /// <summary>
        /// Used as the caption of every message box this control shows.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public void SetMyTypicalDay(TypicalDayClass aTypicalDay)
        {
            // The selection is cleared first so that an event of the previous day does not stay
            // selected or shown.
            InternalSelectedEvent = dayView1.SelectedMyMusicEvent = null;
            MyTypicalDay = aTypicalDay;
            dayView1.MyTypicalDay = aTypicalDay;
            if (MyTypicalDay != null)
                TitleLabel.Text = MyTypicalDay.Name;
            else
                TitleLabel.Text = EmptyString;
            // The Refresh override also redraws the day view; the explicit calls after it push the
            // now-null selection into the side panel.
            this.Refresh();
            DrawMyMusicEventProperties(InternalSelectedEvent);
            customCmdViewControl1.SetSelectedMyMusicEvent(InternalSelectedEvent);
        }

        /// <summary>
        /// Averages the channels with integer division, and only averages of 250 or more get black
        /// text; DodgerBlue (30,144,255) averages 143, so it gets white.
        /// </summary>
        internal static Color ReturnMostContrastedColor(Color aColor)
        {
            if (((aColor.R + aColor.G + aColor.B) / 3) < 250)
                return Color.White;
            else
                return Color.Black;
        }

        /// <summary>
        /// Builds the result one character at a time and stops as soon as the next character plus "
        /// ..." would be wider than aLenght or taller than one line plus 2 px, which is where
        /// MeasureString starts to wrap. A string that fits entirely comes back whole with no
        /// ellipsis, and an empty source returns an empty string.
        /// </summary>
        string ReturnAJustedString(Graphics aGraph, string aSourceStr, int aLenght)
        {
            string TheReturnStr = EmptyString;
            string TempStr = "";
            char LetterChar;
            for (int spos = 0; spos < aSourceStr.Length; spos++)
            {
                LetterChar = aSourceStr[spos];
                TempStr = TheReturnStr + LetterChar + " ...";
                if (aGraph.MeasureString(TempStr, Font).Width > aLenght || aGraph.MeasureString(TempStr, Font).Height > Font.Height + 2)
                {
                    TheReturnStr = TheReturnStr + " ...";
                    break;
                }
                else
                {
                    TheReturnStr = TheReturnStr + LetterChar;
                }
            }
            return TheReturnStr;
        }

        /// <summary>
        /// Moves each channel aPercent of the way toward the channel average, keeping alpha. For
        /// (30,144,255) at 50, the average is 143: R = 30+50*113/100 = 86, G = 144+(-50/100) = 144,
        /// B = 255+50*(-112)/100 = 199. With aPercent from 0 to 100 each result stays within
        /// 0..255.
        /// </summary>
        internal static Color ReturnGrayerColor(Color aColor, int aPercent)
        {
            int iTemp = (aColor.R + aColor.G + aColor.B) / 3;
            int Rr = iTemp; int Vg = iTemp; int Bb = iTemp;
            Rr = aColor.R + aPercent * (Rr - aColor.R) / 100;
            Vg = aColor.G + aPercent * (Vg - aColor.G) / 100;
            Bb = aColor.B + aPercent * (Bb - aColor.B) / 100;
            return Color.FromArgb(aColor.A, (byte)Rr, (byte)Vg, (byte)Bb);
        }

        /// <summary>
        /// Moves each channel toward 255: 0 leaves the color unchanged and 100 gives white; for R =
        /// 30 at 50, (225*50/100)+30 = 142.
        /// </summary>
        internal static Color ReturnLighterColor(Color aColor, int aPercent)
        {
            int Rr = (255 - aColor.R) * aPercent / 100 + aColor.R;
            int Vg = (255 - aColor.G) * aPercent / 100 + aColor.G;
            int Bb = (255 - aColor.B) * aPercent / 100 + aColor.B;
            return Color.FromArgb(aColor.A, (byte)Rr, (byte)Vg, (byte)Bb);
        }

        /// <summary>
        /// Scales each channel down: 0 leaves the color unchanged and 100 gives black; for R = 200
        /// at 25, 200-50 = 150.
        /// </summary>
        internal static Color ReturnDarkerColor(Color aColor, int aPercent)
        {
            int Rr = aColor.R - (aColor.R * aPercent / 100);
            int Vg = aColor.G - (aColor.G * aPercent / 100);
            int Bb = aColor.B - (aColor.B * aPercent / 100);
            return Color.FromArgb(aColor.A, (byte)Rr, (byte)Vg, (byte)Bb);
        }

        /// <summary>
        /// Wired to the Zoom + button. Doubling pixels per minute also doubles the content offset
        /// of any point. So the content offset at the middle of the viewport (PourTestPos) is
        /// doubled, and half the viewport is subtracted to keep the same time centered. With scroll
        /// 100 and panel height 400, the center is 300, and the new scroll is 600-200 = 400. A
        /// selected event takes precedence and is centered instead.
        /// </summary>
        public void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (ZoomFactorRef > 1)
            {
                int PourTestPos = ListPanel.VerticalScroll.Value + (ListPanel.Height / 2);
                ZoomFactorRef -= 1;
                ZoomCoef /= 2;
                dayView1.ZoomedHeight = dayView1.ZoomedHeight * 2.0;
                dayView1.Height = this.Font.Height * MinutesInADay / ZoomCoef + this.Font.Height;
                dayView1.MainPeriodeCycle = ZoomMainPeriodTab[ZoomFactorRef - 1];
                dayView1.SecondaryPeriodeCycle = dayView1.MainPeriodeCycle / 2;
                dayView1.ThirdPeriodCycle = dayView1.MainPeriodeCycle / 10;
                dayView1.Refresh();
                if (InternalSelectedEvent != null)
                    ShowCenterEvent(InternalSelectedEvent);
                else
                    ListPanel.AutoScrollPosition = new Point(0, PourTestPos * 2 - ListPanel.Height / 2);
                // Records the new position so a later cancel returns here and not to the pre-zoom
                // offset.
                GetActualScrollPos();
            }
            AffectStateOfInterface();
        }

        /// <summary>
        /// Wired to the Zoom - button, the mirror of Zoom +: the center offset is halved, so with
        /// scroll 400 and panel height 400 the center is 600, and the new scroll is 300-200 = 100.
        /// </summary>
        public void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (ZoomFactorRef < ZoomMainPeriodTab.LongLength)
            {
                int PourTestPos = ListPanel.VerticalScroll.Value + (ListPanel.Height / 2);
                ZoomFactorRef += 1;
                ZoomCoef *= 2;
                dayView1.ZoomedHeight = dayView1.ZoomedHeight / 2.0;
                dayView1.Height = this.Font.Height * MinutesInADay / ZoomCoef + this.Font.Height;
                dayView1.MainPeriodeCycle = ZoomMainPeriodTab[ZoomFactorRef - 1];
                dayView1.SecondaryPeriodeCycle = dayView1.MainPeriodeCycle / 2;
                dayView1.ThirdPeriodCycle = dayView1.MainPeriodeCycle / 10;
                dayView1.Refresh();
                if (InternalSelectedEvent != null)
                    ShowCenterEvent(InternalSelectedEvent);
                else
                    ListPanel.AutoScrollPosition = new Point(0, PourTestPos / 2 - ListPanel.Height / 2);
                GetActualScrollPos();
            }
            AffectStateOfInterface();
        }

        public void AddEvent_Click(object sender, EventArgs e)
        {
            // -1 matches no stored event, so a fresh event is started; the clamp in
            // AddNewEventToTypicalDay then proposes minute 0.
            AddNewEventToTypicalDay(-1);
            AffectStateOfInterface();
        }

        /// <summary>
        /// Puts nulls first, treats two nulls as equal, and otherwise orders by ascending minute.
        /// List.Sort is not stable, so events that share a minute may swap places.
        /// </summary>
        static int CompareEventsByTimeCode(MyMusicEventClass x, MyMusicEventClass y)
        {
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (y == null)
                {
                    return 1;
                }
                else
                {
                    return x.MinuteOfTheDay - y.MinuteOfTheDay;
                }
            }
        }

        /// <summary>
        /// Needs a non-null MyTypicalDay. List order is what SelectPreviousOrNextEvent steps
        /// through, so sorting keeps previous and next in time order.
        /// </summary>
        public void SortEvent()
        {
            MyTypicalDay.Events.Sort(CompareEventsByTimeCode);
        }

        /// <summary>
        /// The event at aTimeCode, if any, is the one being edited. A working copy is filled from
        /// the defaults, then from aModelEvent or that existing event, and shown in AddEventBox. On
        /// OK, the dialog's values are written back into the existing event, or into a newly
        /// appended one, and the list is re-sorted. Every path that ends without a change restores
        /// the scroll position.
        /// </summary>
        void AddNewEventToTypicalDay(int aTimeCode, MyMusicEventClass aModelEvent = null)
        {
            if (MyTypicalDay != null)
            {
                // The lookup uses the raw aTimeCode before the clamp below, so -1 never finds an
                // event and always leads to a new one.
                MyMusicEventClass existingEvent = LookForFirstExistingEventAt(aTimeCode);
                MyMusicEventClass newEvent = new MyMusicEventClass();
                // Values from 0 to 1440 inclusive pass unchanged; anything else becomes minute 0.
                if (aTimeCode < 0 || aTimeCode > MinutesInADay)
                    aTimeCode = 0;
                newEvent.MinuteOfTheDay = aTimeCode;
                newEvent.Prioritary = false;
                newEvent.BackGroundColor = GenericEventColor;
                newEvent.Comments = EmptyString;
                newEvent.Option = 255;
                // Editing an existing event (or a pasted model) works on a copy, so a cancelled
                // dialog leaves the stored event untouched.
                MyMusicEventClass modelEvent = (aModelEvent != null) ? aModelEvent : existingEvent;
                if (modelEvent != null)
                {
                    newEvent.MinuteOfTheDay = modelEvent.MinuteOfTheDay;
                    newEvent.Prioritary = modelEvent.Prioritary;
                    newEvent.BackGroundColor = modelEvent.BackGroundColor;
                    newEvent.Comments = modelEvent.Comments;
                    newEvent.Option = modelEvent.Option;
                    // Commands are cleared and then copied one by one, so the copy starts with
                    // only the model's commands.
                    newEvent.ClearAllCmd();
                    foreach (CommandStruct cmd in modelEvent.GetCommandArray)
                    {
                        newEvent.AddCmd(cmd);
                    }
                }
                if (LinkListOfAllCmd != null)
                {
                    AddEventBox aBox = new AddEventBox(newEvent, LinkListOfAllCmd);
                    if (aBox.ShowDialog(this) == DialogResult.OK)
                    {
                        int tc = aBox.LinkedMyMusicEvent.MinuteOfTheDay;
                        MyMusicEventClass conflictingEvent = LookForFirstExistingEventAt(tc);
                        bool cancelled = false;
                        // References are compared, so an event edited without changing its minute
                        // is not reported as conflicting with itself. Yes removes the other event
                        // at the target minute; No abandons the whole edit.
                        if ((conflictingEvent) != null && ((object)conflictingEvent) != ((object)existingEvent))
                        {
                            if (MessageBox.Show(AppText.StringDailyList01, AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                MyTypicalDay.Events.Remove(conflictingEvent);
                            }
                            else
                            {
                                cancelled = true;
                            };
                        }
                        if (cancelled == false)
                        {
                            if (existingEvent == null)
                            {
                                // With nothing being edited, a blank event is appended and then
                                // filled; SortEvent below moves it to its place by minute.
                                MyTypicalDay.Events.Add(new MyMusicEventClass());
                                existingEvent = MyTypicalDay.Events[MyTypicalDay.Events.Count - 1];
                            }
                            existingEvent.MinuteOfTheDay = aBox.LinkedMyMusicEvent.MinuteOfTheDay;
                            existingEvent.Prioritary = aBox.LinkedMyMusicEvent.Prioritary;
                            existingEvent.Option = aBox.LinkedMyMusicEvent.Option;
                            existingEvent.BackGroundColor = aBox.LinkedMyMusicEvent.BackGroundColor;
                            // Comments come from the dialog's text box directly, while the other
                            // fields come from its linked event.
                            existingEvent.Comments = aBox.textBoxComments.Text;
                            existingEvent.ClearAllCmd();
                            foreach (CommandStruct cmd in aBox.LinkedMyMusicEvent.GetCommandArray)
                            {
                                existingEvent.AddCmd(cmd);
                            }
                            InternalSelectedEvent = dayView1.SelectedMyMusicEvent = existingEvent;
                            DrawMyMusicEventProperties(InternalSelectedEvent);
                            customCmdViewControl1.SetSelectedMyMusicEvent(InternalSelectedEvent);
                            // The sort runs after the write-back because the minute may have
                            // changed; the centering runs after the refresh so it uses the current
                            // view height.
                            SortEvent();
                            dayView1.Refresh();
                            ShowCenterEvent(InternalSelectedEvent);
                        }
                        else
                            SetLastScrollPos();
                    }
                    else
                        SetLastScrollPos();
                    aBox.Dispose();
                }
                else
                    SetLastScrollPos();
            }
            else
            {
                MessageBox.Show(AppText.StringDailyList02, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                SetLastScrollPos();
            }
        }

        /// <summary>
        /// Linear scan that returns the first event whose minute equals aTimeCode, or null when
        /// there is no day or no match.
        /// </summary>
        public MyMusicEventClass LookForFirstExistingEventAt(int aTimeCode)
        {
            MyMusicEventClass aLink = null;
            if (MyTypicalDay != null)
                foreach (MyMusicEventClass eventX in MyTypicalDay.Events)
                {
                    if (eventX.MinuteOfTheDay == (aTimeCode))
                    {
                        aLink = eventX;
                        break;
                    }
                }
            return aLink;
        }

        /// <summary>
        /// Each event occupies a band that starts at minute*ZoomedHeight and is TextHeight tall;
        /// Font.Height is rounded down to an even number, so 13 gives 12. There is no break, so
        /// when bands overlap the last matching event in list order wins. At ZoomedHeight 13/32 =
        /// 0.40625, minute 600 spans 243 to 255, so a click at Y 250 hits it. A 12 px band covers
        /// about 30 minutes at that zoom.
        /// </summary>
        MyMusicEventClass LookForExistingEventAtPosY(int aValue)
        {
            MyMusicEventClass aLink = null;
            double MyPos = 0.0;
            int TextHeight = Font.Height / 2 * 2;
            if (MyTypicalDay != null)
                foreach (MyMusicEventClass eventX in MyTypicalDay.Events)
                {
                    MyPos = eventX.MinuteOfTheDay * dayView1.ZoomedHeight;
                    int aTop = (int)MyPos - aTopOffset;
                    int aBottom = (int)MyPos + TextHeight - aTopOffset;
                    if (aValue >= aTop && aValue <= aBottom)
                        aLink = eventX;
                }
            return aLink;
        }

        public void DrawMyMusicEventProperties(MyMusicEventClass aMyMusicEvent)
        {
            // The placeholders are set first, so a null event leaves the panel showing defaults.
            labelTimeCodeValue.Text = "00:00";
            checkBoxPriority.Checked = false;
            panelColor.BackColor = Color.Transparent;
            labelCommentsList.Text = "...";
            if (aMyMusicEvent != null)
            {
                // ToShortTimeString formats the time with the current culture.
                labelTimeCodeValue.Text = aMyMusicEvent.GetAsTimeCode().ToShortTimeString();
                checkBoxPriority.Checked = aMyMusicEvent.Prioritary;
                panelColor.BackColor = aMyMusicEvent.BackGroundColor;
                labelCommentsList.Text = aMyMusicEvent.Comments;
            }
            customCmdViewControl1.SetSelectedMyMusicEvent(aMyMusicEvent);
        }

        /// <summary>
        /// Add needs a day with room for more events. Delete, Generate and Edit also need a
        /// selection. Zoom - is enabled while the level can still rise, and Zoom + while it is
        /// above 1.
        /// </summary>
        public void AffectStateOfInterface()
        {
            if (MyTypicalDay != null)
            {
                if (MyTypicalDay.Events.Count < NumMaxOfEventByDay)
                    toolStripButtonAddEvent.Enabled = true;
                else
                    toolStripButtonAddEvent.Enabled = false;
                if (InternalSelectedEvent != null)
                {
                    toolStripButtonDeleteEvent.Enabled = true;
                    toolStripButtonGenerateEvent.Enabled = true;
                    toolStripButtonEditEvent.Enabled = true;
                }
                else
                {
                    toolStripButtonDeleteEvent.Enabled = false;
                    toolStripButtonGenerateEvent.Enabled = false;
                    toolStripButtonEditEvent.Enabled = false;
                }
            }
            else
            {
                toolStripButtonAddEvent.Enabled = false;
                toolStripButtonDeleteEvent.Enabled = false;
                toolStripButtonGenerateEvent.Enabled = false;
                toolStripButtonEditEvent.Enabled = false;
            }
            if (ZoomFactorRef < ZoomMainPeriodTab.LongLength)
                toolStripButtonZoomLess.Enabled = true;
            else
                toolStripButtonZoomLess.Enabled = false;
            if (ZoomFactorRef > 1)
                toolStripButtonZoomMore.Enabled = true;
            else
                toolStripButtonZoomMore.Enabled = false;
            // Raised last so that listeners read the Enabled states just set.
            if (OnstateOfInterfaceChange != null)
                OnstateOfInterfaceChange();
        }

        public void DeleteEvent_Click(object sender, EventArgs e)
        {
            DeleteSelectedEvent();
        }

        public void DeleteSelectedEvent()
        {
            // With no selection the list is left unchanged and only the view is redrawn.
            DeleteEventToTypicalDay(InternalSelectedEvent);
            AffectStateOfInterface();
        }

        void DeleteEventToTypicalDay(MyMusicEventClass aMyMusicEvent)
        {
            if (MyTypicalDay != null)
            {
                if (aMyMusicEvent != null)
                {
                    MyTypicalDay.Events.Remove(aMyMusicEvent);
                    // The selection is cleared because the removed event must no longer be shown
                    // or edited.
                    InternalSelectedEvent = dayView1.SelectedMyMusicEvent = null;
                    DrawMyMusicEventProperties(InternalSelectedEvent);
                    customCmdViewControl1.SetSelectedMyMusicEvent(InternalSelectedEvent);
                }
                dayView1.Refresh();
            }
            else
            {
                MessageBox.Show(AppText.StringDailyList02, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void CustomDailyScheduler_EnabledChanged(object sender, EventArgs e)
        {
            if (Enabled == true)
            {
                // Chained assignment: every listed control gets the same background, white when
                // enabled.
                checkBoxPriority.BackColor =
                tableLayoutPanelPriority.BackColor =
                tableLayoutPanel3.BackColor =
                tableLayoutPanelColor.BackColor =
                tableLayoutPanel6.BackColor = labelCommand.BackColor = 
                labelComments.BackColor = 
                customCmdViewControl1.BackColor =
                tableLayoutPanelComments.BackColor =
                dayView1.BackColor = Color.White;
                // The title bar uses the event color when enabled and a dark system color when
                // disabled.
                TitleLabel.BackColor = GenericEventColor;
            }
            else
            {
                checkBoxPriority.BackColor =
                tableLayoutPanelPriority.BackColor =
                tableLayoutPanel3.BackColor =
                tableLayoutPanelColor.BackColor =
                tableLayoutPanel6.BackColor = labelCommand.BackColor = 
                labelComments.BackColor = 
                customCmdViewControl1.BackColor =
                tableLayoutPanelComments.BackColor =
                dayView1.BackColor = SystemColors.Control;
                TitleLabel.BackColor = SystemColors.ControlDark;
            }
        }

        /// <summary>
        /// With a selection, the selected event is edited. Otherwise the Y is turned into a minute:
        /// Y 250 at 0.40625 px per minute is 615.38, so minute 615, and an event already at that
        /// minute is edited instead. The &gt; -1 test with a truncating cast maps -0.5 to 0, and
        /// any Y past the day becomes minute 1439.
        /// </summary>
        public void dayView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (InternalSelectedEvent != null)
            {
                AddNewEventToTypicalDay(InternalSelectedEvent.MinuteOfTheDay);
            }
            else
            {
                double MsgPos = (e.Y) / dayView1.ZoomedHeight;
                if (MsgPos < MinutesInADay && MsgPos > -1)
                {
                    AddNewEventToTypicalDay((int)MsgPos);
                }
                else
                {
                    if ((int)MsgPos >= MinutesInADay)
                        AddNewEventToTypicalDay(MinutesInADay - 1);
                }
            }
            AffectStateOfInterface();
        }

        /// <summary>
        /// Wired to the collapse button: the width is saved first, and the panel then shrinks to
        /// exactly the threshold that AffectPropertiesInterface treats as collapsed.
        /// </summary>
        public void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            PropertiesWidth = panelProperties.Width;
            panelProperties.Width = toolStripButtonEnlargeProperties.Width + 2;
            AffectPropertiesInterface();
        }

        private void splitter1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            AffectPropertiesInterface();
        }

        /// <summary>
        /// A width equal to the enlarge button plus 2 counts as collapsed, which matches the
        /// collapse click and the splitter's MinSize. In that state only the enlarge button is
        /// visible.
        /// </summary>
        void AffectPropertiesInterface()
        {
            if (panelProperties.Width > (toolStripButtonEnlargeProperties.Width + 2))
            {
                toolStripButtonReduceProperties.Visible = true;
                toolStripButtonEnlargeProperties.Visible = false;
                tableLayoutPanelMain.Visible = true;
            }
            else
            {
                toolStripButtonReduceProperties.Visible = false;
                toolStripButtonEnlargeProperties.Visible = true;
                tableLayoutPanelMain.Visible = false;
            }
        }

        public void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            // Restores the width saved at the last collapse click, or in the constructor; widths
            // reached by dragging the splitter are not saved.
            panelProperties.Width = PropertiesWidth;
            AffectPropertiesInterface();
        }

        /// <summary>
        /// Repeats the selected event every Increm minutes from its own minute toward the until
        /// time, in either direction. From 600 to 720 every 30: 120/30 = 4 copies at 630, 660, 690
        /// and 720. From 600 to 480: |-120/30| = 4 with Increm -30, so 570 down to 480. Integer
        /// division drops a partial step: every 50 from 600 to 720 gives only 650 and 700. A zero
        /// interval only shows a message.
        /// </summary>
        public void GenerateEvent_Click(object sender, EventArgs e)
        {
            if (MyTypicalDay != null && InternalSelectedEvent != null)
            {
                RepeatEvent aGenerateEventForm = new RepeatEvent();
                if (aGenerateEventForm.ShowDialog(this) == DialogResult.OK)
                {
                    if (aGenerateEventForm.numericUpDownEveryHH.Value > 0 || aGenerateEventForm.numericUpDownEveryMM.Value > 0)
                    {
                        int TimeCodeEnd = ((int)aGenerateEventForm.numericUpDownUntilHH.Value * 60) + (int)aGenerateEventForm.numericUpDownUntilMM.Value;
                        int TimeCodeBegin = (InternalSelectedEvent.MinuteOfTheDay);
                        int Increm = ((int)aGenerateEventForm.numericUpDownEveryHH.Value * 60) + (int)aGenerateEventForm.numericUpDownEveryMM.Value;
                        // Math.Abs takes the count from the distance, and the sign is moved onto
                        // Increm just after.
                        int NumberOfOccu = Math.Abs(((TimeCodeEnd - TimeCodeBegin) / Increm));
                        int NextTimeCode = TimeCodeBegin;
                        if (TimeCodeEnd < TimeCodeBegin)
                            Increm = -Increm;
                        for (int i = 1; i <= NumberOfOccu; i++)
                        {
                            NextTimeCode += Increm;
                            // Occupied minutes are skipped unless checkBoxErase allows replacing
                            // the event there.
                            AddACopyOfEventToTypicalDay(NextTimeCode, InternalSelectedEvent, aGenerateEventForm.checkBoxErase.Checked);
                        }
                        SortEvent();
                        dayView1.Refresh();
                        ShowCenterEvent(InternalSelectedEvent);
                    }
                    else
                    {
                        MessageBox.Show(AppText.StringDailyList03, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        SetLastScrollPos();
                    }
                }
                else
                    SetLastScrollPos();
                aGenerateEventForm.Dispose();
            }
            else
                SetLastScrollPos();
        }

        /// <summary>
        /// Only the first event found at aTimeCode is replaced, after its removal; with
        /// AllowToDeleteExistingEvent false an occupied minute gets no copy.
        /// </summary>
        void AddACopyOfEventToTypicalDay(int aTimeCode, MyMusicEventClass aMyMusicEvent, bool AllowToDeleteExistingEvent)
        {
            if (MyTypicalDay != null)
            {
                MyMusicEventClass TempMusicEvent = LookForFirstExistingEventAt(aTimeCode);
                if (TempMusicEvent == null)
                {
                    CreateACopyEventAt(aTimeCode, aMyMusicEvent);
                }
                else
                {
                    if (AllowToDeleteExistingEvent)
                    {
                        MyTypicalDay.Events.Remove(TempMusicEvent);
                        CreateACopyEventAt(aTimeCode, aMyMusicEvent);
                    }
                }
            }
        }

        /// <summary>
        /// Appends a new event, copies the source's fields and commands into it, or the defaults
        /// when the source is null, then sets its minute. The list is not sorted here; callers call
        /// SortEvent.
        /// </summary>
        void CreateACopyEventAt(int aTimeCode, MyMusicEventClass aMyMusicEvent)
        {
            if (MyTypicalDay != null)
            {
                MyTypicalDay.Events.Add(new MyMusicEventClass());
                if (aMyMusicEvent != null)
                {
                    MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].MinuteOfTheDay = aMyMusicEvent.MinuteOfTheDay;
                    MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].Prioritary = aMyMusicEvent.Prioritary;
                    MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].Option = aMyMusicEvent.Option;
                    MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].BackGroundColor = aMyMusicEvent.BackGroundColor;
                    MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].Comments = aMyMusicEvent.Comments;
                    MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].ClearAllCmd();
                    foreach (CommandStruct cmd in aMyMusicEvent.GetCommandArray)
                    {
                        MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].AddCmd(cmd);
                    }
                }
                else
                {
                    MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].BackGroundColor = GenericEventColor;
                    MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].Comments = EmptyString;
                    MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].Option = 255;
                    MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].Prioritary = false;
                }
                if (aTimeCode < 0 || aTimeCode > MinutesInADay)
                    aTimeCode = 0;
                // Overwrites the minute copied from the source, after the same clamp as
                // AddNewEventToTypicalDay: out-of-range values become 0.
                MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].MinuteOfTheDay = aTimeCode;
            }
        }

        /// <summary>
        /// Adds a copy of aMyMusicEvent at aTimeCode (an event dragged with Ctrl held) and keeps
        /// the events in time order. The source event stays selected.
        /// </summary>
        public void CopyOnNewEvent(int aTimeCode, MyMusicEventClass aMyMusicEvent)
        {
            if (MyTypicalDay != null)
            {
                CreateACopyEventAt(aTimeCode, aMyMusicEvent);
                SortEvent();
                dayView1.Refresh();
            }
        }

        /// <summary>
        /// Opens the event box on a copy of aModelEvent (a pasted event) when it is given, else of
        /// aMyMusicEvent; on OK the result is stored in aMyMusicEvent, or in a new event when it is
        /// null (then at aTimeCode when no model gives the minute).
        /// </summary>
        public void EditOrCreateNewEvent(int aTimeCode, MyMusicEventClass aMyMusicEvent, MyMusicEventClass aModelEvent)
        {
            // The minute chosen makes AddNewEventToTypicalDay edit aMyMusicEvent, or create at a
            // free aTimeCode. When aTimeCode is already taken, -1 forces a new event instead of
            // editing the one there. That event then starts at minute 0 unless the model supplies
            // its own minute, and a clash is handled by the conflict prompt on OK.
            AddNewEventToTypicalDay((aMyMusicEvent != null) ? aMyMusicEvent.MinuteOfTheDay : ((LookForFirstExistingEventAt(aTimeCode) == null) ? aTimeCode : -1), aModelEvent);
        }

        /// <summary>
        /// Redraws the day view and the properties of the selected event: under Mono, a control's
        /// Refresh does not reach the day view, which lies two panels down.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            dayView1.Refresh();
            DrawMyMusicEventProperties(InternalSelectedEvent);
        }

        /// <summary>   Gives the focus back to the day view when it has left it. </summary>
        public void dayView1_setFocus()
        {
            if (IsLeaved)
            {
                IsLeaved = false;
                dayView1.Focus();
            }
        }

        /// <summary>
        /// Steps through the list by index, wrapping from the last event to the first and back.
        /// With no selection the first event is taken whichever direction is given. A selection
        /// absent from the list has IndexOf -1, which leads to index 0 going down and to the last
        /// event going up.
        /// </summary>
        public void SelectPreviousOrNextEvent(ScrollSens aScrollSens)
        {
            if (MyTypicalDay != null)
            {
                if (MyTypicalDay.Events.Count > 0)
                {
                    MyMusicEventClass nextEvent;
                    if (InternalSelectedEvent != null)
                    {
                        if (aScrollSens == ScrollSens.DOWN)
                        {
                            // The list index is the time order only because every change calls
                            // SortEvent.
                            if (MyTypicalDay.Events.IndexOf(InternalSelectedEvent) < (MyTypicalDay.Events.Count - 1))
                            {
                                dayView1.SelectedMyMusicEvent = nextEvent = MyTypicalDay.Events[MyTypicalDay.Events.IndexOf(InternalSelectedEvent) + 1];
                                InternalSelectedEvent = nextEvent;
                            }
                            else
                            {
                                dayView1.SelectedMyMusicEvent = nextEvent = MyTypicalDay.Events[0];
                                InternalSelectedEvent = nextEvent;
                            }
                        }
                        if (aScrollSens == ScrollSens.UP)
                        {
                            if (MyTypicalDay.Events.IndexOf(InternalSelectedEvent) > 0)
                            {
                                dayView1.SelectedMyMusicEvent = nextEvent = MyTypicalDay.Events[MyTypicalDay.Events.IndexOf(InternalSelectedEvent) - 1];
                                InternalSelectedEvent = nextEvent;
                            }
                            else
                            {
                                dayView1.SelectedMyMusicEvent = nextEvent = MyTypicalDay.Events[MyTypicalDay.Events.Count - 1];
                                InternalSelectedEvent = nextEvent;
                            }
                        }
                    }
                    else
                    {
                        dayView1.SelectedMyMusicEvent = nextEvent = MyTypicalDay.Events[0];
                        InternalSelectedEvent = nextEvent;
                    }
                    dayView1.Refresh();
                    DrawMyMusicEventProperties(InternalSelectedEvent);
                    customCmdViewControl1.SetSelectedMyMusicEvent(InternalSelectedEvent);
                    AffectStateOfInterface();
                    // Centering last records the scroll position via ShowCenterEvent.
                    ShowCenterEvent(InternalSelectedEvent);
                }
            }
        }

        public void ShowCenterEvent(MyMusicEventClass aEvent)
        {
            if (aEvent != null)
            {
                // Maps the minute onto the view height without its extra text row: at height 598
                // with Font.Height 13, 585 px cover 1440 minutes, so minute 720 lands at 292. A
                // 400 px panel then scrolls to 92.
                int eventCenter = ((aEvent.MinuteOfTheDay) * (dayView1.Height - this.Font.Height)) / MinutesInADay;
                ListPanel.AutoScrollPosition = new Point(0, eventCenter - (ListPanel.Height / 2) );
                GetActualScrollPos();
            }
        }

        public void EditEvent_Click(object sender, EventArgs e)
        {
            if (InternalSelectedEvent != null)
            {
                // The edit goes through a minute lookup, so another event at the same minute
                // placed earlier in the list would be the one opened.
                AddNewEventToTypicalDay(InternalSelectedEvent.MinuteOfTheDay);
            }
        }

        /// <summary>
        /// Hooked up in the constructor; wheel scrolling does not raise ListPanel's Scroll event,
        /// so the position is recorded here as well.
        /// </summary>
        public void List_MouseWheel(object sender, MouseEventArgs e)
        {
            GetActualScrollPos();
        }

        private void dayView1_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking empty space returns null and so clears the selection; the redraw happens
            // only when the selection actually changes.
            MyMusicEventClass clickedEvent = LookForExistingEventAtPosY(e.Y);
            if (clickedEvent != InternalSelectedEvent)
            {
                InternalSelectedEvent = dayView1.SelectedMyMusicEvent = clickedEvent;
                dayView1.Refresh();
                DrawMyMusicEventProperties(InternalSelectedEvent);
                customCmdViewControl1.SetSelectedMyMusicEvent(InternalSelectedEvent);
            }
            // Runs on every click, so the toolbar stays in step even when the selection is
            // unchanged.
            AffectStateOfInterface();
        }
        
        private void dayView1_Resize(object sender, EventArgs e)
        {
        }

        private void ListPanel_Scroll(object sender, ScrollEventArgs e)
        {
            // Keeps the recorded position current after scroll-bar scrolling.
            GetActualScrollPos();
        }

        public void SetLastScrollPos()
        {
            // AutoScrollPosition reads back negative but takes positive values when set, hence the
            // negation: a stored -300 is set back as 300.
            if (VerticalScrollValue != ListPanel.AutoScrollPosition.Y)
            {
                ListPanel.AutoScrollPosition = new Point(0, -VerticalScrollValue);
            }
        }

        void GetActualScrollPos()
        {
            // Stores the scroll position so that a cancelled dialog or a failed action can put the
            // view back where it was via SetLastScrollPos. Every path that scrolls ListPanel must
            // call this afterwards, or the stored value goes stale.
            VerticalScrollValue = ListPanel.AutoScrollPosition.Y;
        }

        private void dayView1_Paint(object sender, PaintEventArgs e)
        {
        }

    }
}
