/*
 * Shows the typical days as rows painted straight onto ListZone, each a coloured square and a
 * name, and keeps one selected day that it shares with a linked daily scheduler and
 * multi-calendar. A mouse press picks the row from the click's Y position, moving the mouse with a
 * button held drags the selected day, and the mouse-up or the drag's end shows that day's comments
 * below the list. The toolbar adds, edits or deletes days through a modal edit box. Each change
 * ends in AffectStateOfInterface, which enables the buttons from the list, the selection,
 * TypicalDayMax and the calendar link, then raises OnstateOfInterfaceChange. ListOfTypicalDays is
 * only read, added to and removed from here, so callers must assign it and then call
 * AutoSetListZoneSize.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class CustomTypicalDayList : UserControl
    {
        /// <summary>
        /// The list's index is the row number, so this order is the display order. While it is null
        /// nothing is painted and every toolbar button is disabled.
        /// </summary>
        public List<TypicalDayClass> ListOfTypicalDays = null;
        /// <summary>
        /// Used for the selected day's name, drawn in white over the blue selection band.
        /// </summary>
        Brush LocalBrushBackGround = new SolidBrush(Color.White);
        Brush LocalBrushSelectedColor = new SolidBrush(Color.DodgerBlue);
        Brush LocalBrushText = new SolidBrush(Color.Black);

        /// <summary>
        /// Null means no selection. The selected day gets the blue band, is handed to the daily
        /// scheduler, and is the object dragged.
        /// </summary>
        public TypicalDayClass SelectedTypicalDay = null;

        /// <summary>
        /// Row height in pixels, from ListZone's font. Each row takes SelectHeight + 1 pixels, one
        /// pixel being a gap, and the painting, the hit test and AutoSetListZoneSize all rely on
        /// that same step.
        /// </summary>
        int SelectHeight = 0;

        CustomDailyScheduler MyCustomDailyScheduler = null;  // afin de pouvoir disposer d'un lien vers la liste des journées-types
        CustomMultiCalendar MyCustomMultiCalendar = null;  // afin de pouvoir disposer d'un lien vers la liste de dates de la multi-calendrier

        /// <summary>
        /// When set, its limits shape the edit box: title and comments length, and whether a colour
        /// can be chosen.
        /// </summary>
        public ListOfAllMyMusicPlayerCmdClass LinkListOfAllCmd = null;
        /// <summary>
        /// Stays 0 until TypicalDayMax is set, and while it is 0 the add button stays disabled,
        /// since no count is below 0.
        /// </summary>
        ushort MaxTypicalDayValue = 0;

        /// <summary>   Raised when the state of the control's interface changes. </summary>
        public event MethodInvoker OnstateOfInterfaceChange;

        public CustomTypicalDayList()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because ListZone only exists after it.
            SelectHeight = ListZone.Font.Height;

            // Affectation de l'évènemment qui sert à glisser la zone de celui-ci
            ListZone.MouseMove += new MouseEventHandler(ListDragSource_MouseMove);

            // With the list still null, this disables every button, and the next call shows "..."
            // as the comments.
            AffectStateOfInterface();
            DrawTypicalDayProperties(SelectedTypicalDay);
        }

        /// <summary>
        /// Overwrites the designer's fixed texts with AppText strings. The drag handlers also reset
        /// the title to StringTypicalDayList01.
        /// </summary>
        public void SetUILanguage()
        {
            TitleLabel.Text = AppText.StringTypicalDayList01; 

            toolStripButtonAddTypicalDay.Text = AppText.StringTypicalDayList02;
            toolStripButtonDeleteTypcialDay.Text = AppText.StringTypicalDayList03;
            toolStripButtonEdit.Text = AppText.StringTypicalDayList04;
            toolStripButtonAddInMultiCalendar.Text = AppText.StringTypicalDayList05;

            labelComments.Text = AppText.StringPropertiesWindow07;
        }

        public CustomDailyScheduler CustomDailyScheduler
        {
            get { return MyCustomDailyScheduler; }
            set { MyCustomDailyScheduler = value; }
        }

        public CustomMultiCalendar CustomMultiCalendar
        {
            get { return MyCustomMultiCalendar; }
            set { MyCustomMultiCalendar = value; }
        }

        public bool ShowTitle
        {
            get { return TitleLabel.Visible; }
            set { TitleLabel.Visible = value; }
        }

        public bool ShowToolMenu
        {
            get { return toolStrip1.Visible; }
            set { toolStrip1.Visible = value; }
        }

        /// <summary>
        /// Setting it does not refresh the buttons by itself; the limit is read in
        /// AffectStateOfInterface and CreateNewTypicalDay.
        /// </summary>
        public ushort TypicalDayMax
        {
            get { return MaxTypicalDayValue; }
            set { MaxTypicalDayValue = value; }
        }

        /// <summary>
        /// Any held button starts a drag, but only when a day is selected. DoDragDrop blocks until
        /// the drop or cancel, and it passes the day object itself as the drag data.
        /// </summary>
        void ListDragSource_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.None)
            {
                if (SelectedTypicalDay != null)
                {
                    DragDropEffects dropEffect = ListZone.DoDragDrop(SelectedTypicalDay, DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Link | DragDropEffects.Scroll);
                    // The drag loop takes the mouse-up, so the comments are shown here instead.
                    DrawTypicalDayProperties(SelectedTypicalDay);
                }
            }
        }

        /// <summary>
        /// Row y positions step by SelectHeight + 1. For example, with a height of 13 the rows
        /// start at 0, 14 and 28. Each row has a colour square at x = 1 and the name at x =
        /// SelectHeight + 1.
        /// </summary>
        void ListZone_Paint(object sender, PaintEventArgs e)
        {
            if (ListOfTypicalDays != null)
            {
                Graphics LocalGraphicObj = e.Graphics;
                int i = 0;
                // dessin de tous les items de la liste
                foreach (TypicalDayClass LocalTypicalDay in ListOfTypicalDays)
                {
                    // The brush is built and disposed per day, because each day has its own
                    // colour.
                    using (Brush LocalBrushTypicalDay = new SolidBrush(LocalTypicalDay.BackGroundColor))
                        LocalGraphicObj.FillRectangle(LocalBrushTypicalDay, 1, i, SelectHeight, SelectHeight);
                
                    // On distingue l'élément choisi
                    if (LocalTypicalDay == SelectedTypicalDay)
                    {
                        // The band starts just right of the colour square and runs to the
                        // control's width, so the square keeps the day's colour.
                        LocalGraphicObj.FillRectangle(LocalBrushSelectedColor, SelectHeight +2, i, this.Width, SelectHeight);
                        // The selected name is drawn with ListZone's font, while the other names
                        // use the control's font.
                        LocalGraphicObj.DrawString(LocalTypicalDay.Name, ListZone.Font, LocalBrushBackGround, SelectHeight + 1, i);
                    }
                    else LocalGraphicObj.DrawString(LocalTypicalDay.Name, this.Font, LocalBrushText, SelectHeight + 1, i);
                    i = i + SelectHeight + 1;
                }
            }
        }

        void ListZone_MouseDown(object sender, MouseEventArgs e)
        {
            // Récupérer le type d'item co,muniqué et le dessiner en différente couleur
            
            if (ListOfTypicalDays != null)
            {
                // Integer division maps a click to a row. With a height of 13, a click at y = 30
                // gives 30 / 14 = 2, the third row. A click below the last row clears the
                // selection.
                int index = e.Y / (SelectHeight+1);
                if (index <= ListOfTypicalDays.Count - 1)
                {
                    SelectedTypicalDay = ListOfTypicalDays[index];
                }
                else
                {
                    SelectedTypicalDay = null;
                }
            }
            else
            {
                SelectedTypicalDay = null;
            }
            // The list is repainted first, then the scheduler gets the new day, then the buttons
            // here and in the scheduler are updated. The comments wait for the mouse-up.
            this.Refresh();
            if (MyCustomDailyScheduler != null) MyCustomDailyScheduler.SetMyTypicalDay(SelectedTypicalDay);
            AffectStateOfInterface();
            if (MyCustomDailyScheduler != null) MyCustomDailyScheduler.AffectStateOfInterface();
        }

        public void AutoSetListZoneSize()
        {
            if (ListOfTypicalDays != null)
            {
                // Count × (SelectHeight + 1). For example, 5 days at a height of 13 give 70
                // pixels. Once the list grows past panel1, that AutoScroll panel scrolls it.
                ListZone.Height = ListOfTypicalDays.Count * SelectHeight + ListOfTypicalDays.Count;
            }
            else
            {
                ListZone.Height = 0;
            }
        }

        void ListZone_DragEnter(object sender, DragEventArgs e)
        {
            // The title shows "..." while something is dragged over the list, and a drop or a
            // leave restores it.
            TitleLabel.Text = "...";
        }

        void ListZone_DragDrop(object sender, DragEventArgs e)
        {
            TitleLabel.Text = AppText.StringTypicalDayList01;
        }

        void ListZone_DragLeave(object sender, EventArgs e)
        {
            TitleLabel.Text = AppText.StringTypicalDayList01;
        }

        void ListZone_DragOver(object sender, DragEventArgs e)
        {
            TitleLabel.Text = "...";
        }

        public void toolStripButtonAddTypicalDay_Click(object sender, EventArgs e)
        {
            // Null asks EditATypicalDay for a new day instead of an edit.
            EditATypicalDay(null);
        }

        /// <summary>
        /// Without LinkListOfAllCmd, the box keeps its own settings.
        /// </summary>
        void AffectInterfaceRegardingDeviceLib(EditTypicalDayBox aEditTypicalDayBox)
        {
            if (LinkListOfAllCmd != null)
            {
                // Affectation du titre de la journée-type
                if (LinkListOfAllCmd.TypicalDayTitleByte == 0) aEditTypicalDayBox.panelTitre.Visible = false;
                else aEditTypicalDayBox.panelTitre.Visible = true;
                // A title limit of 0 hides the name panel. Otherwise the limit becomes the text
                // box's MaxLength. The comments below follow the same rule.
                aEditTypicalDayBox.textBoxName.MaxLength = (int)LinkListOfAllCmd.TypicalDayTitleByte;

                // Affectation de la couleur de la journée-type
                aEditTypicalDayBox.buttonCouleur.Visible = LinkListOfAllCmd.TypicalDayColor;

                // Affectation des commentaires de la journée-type
                if (LinkListOfAllCmd.TypicalDayCommentsByte == 0) aEditTypicalDayBox.panelComments.Visible = false;
                else aEditTypicalDayBox.panelComments.Visible = true;
                aEditTypicalDayBox.textBoxComments.MaxLength = (int)LinkListOfAllCmd.TypicalDayCommentsByte;
            }
        }

        /// <param name="aTypicalDay"> On fournit un paramètre à null pour insérer une nouvelle journée-type.
        /// Sinon on obtient une journée-type déjà existante et on renvoie ses pramètres dans la boîte d'édition.</param>
        /// <param name="aModelTypicalDay">Given, the box opens on its name, colour and comments, and its events are taken.</param>
        private void EditATypicalDay(TypicalDayClass aTypicalDay, TypicalDayClass aModelTypicalDay = null)
        {
            // The box is filled first from defaults or from the day being edited. A model then
            // overrides the name, colour and comments.
            EditTypicalDayBox LocalEditTypicalDayBox = new EditTypicalDayBox();
            if (aTypicalDay == null)
            {
                LocalEditTypicalDayBox.Text = AppText.StringEditTypicalDayBox01;
                LocalEditTypicalDayBox.textBoxName.Text = AppText.StringEditTypicalDayBox03;
                LocalEditTypicalDayBox.textBoxComments.Text = "";
                LocalEditTypicalDayBox.buttonCouleur.BackColor = Color.DodgerBlue;
            }
            else
            {
                LocalEditTypicalDayBox.Text = AppText.StringEditTypicalDayBox02;
                LocalEditTypicalDayBox.textBoxName.Text = aTypicalDay.Name;
                LocalEditTypicalDayBox.textBoxComments.Text = aTypicalDay.Comments;
                LocalEditTypicalDayBox.buttonCouleur.BackColor = aTypicalDay.BackGroundColor;
            }
            if (aModelTypicalDay != null)
            {
                LocalEditTypicalDayBox.textBoxName.Text = aModelTypicalDay.Name;
                LocalEditTypicalDayBox.textBoxComments.Text = aModelTypicalDay.Comments;
                LocalEditTypicalDayBox.buttonCouleur.BackColor = aModelTypicalDay.BackGroundColor;
            }

            AffectInterfaceRegardingDeviceLib(LocalEditTypicalDayBox);

            if (LocalEditTypicalDayBox.ShowDialog(this) == DialogResult.OK)
            {
                // The name is trimmed before the checks. The duplicate test is an exact,
                // case-sensitive match, and it skips the day being edited, so saving an edit with
                // an unchanged name passes.
                string NewName = LocalEditTypicalDayBox.textBoxName.Text.Trim();
                bool NameAlreadyExists = false;
                foreach (TypicalDayClass LocalTypicalDay in ListOfTypicalDays)
                {
                    if (LocalTypicalDay.Name == NewName && aTypicalDay != LocalTypicalDay) NameAlreadyExists = true;
                }
                
                // An empty name or a duplicate only shows a message after the box has closed. The
                // list and the day stay unchanged, and the box is not reopened.
                if (NewName != "")
                {
                    if (!NameAlreadyExists)
                    { 
                        if (aTypicalDay == null)
                        {
                            // A new day is appended, so it becomes the last row.
                            ListOfTypicalDays.Add(new TypicalDayClass());
                            aTypicalDay = ListOfTypicalDays[ListOfTypicalDays.Count - 1];
                        }
                        aTypicalDay.Name = NewName;
                        aTypicalDay.BackGroundColor = LocalEditTypicalDayBox.buttonCouleur.BackColor;
                        aTypicalDay.Comments = LocalEditTypicalDayBox.textBoxComments.Text;
                        if (aModelTypicalDay != null)
                        {
                            aTypicalDay.Option = aModelTypicalDay.Option;
                            // The old events are cleared first, so the model's events replace them
                            // instead of joining them.
                            aTypicalDay.Events.Clear();
                            aTypicalDay.Events.AddRange(aModelTypicalDay.Events);
                        }
                        // The height is recomputed before the repaint so a new row is visible; the
                        // new or edited day becomes the selection.
                        AutoSetListZoneSize();
                        SelectedTypicalDay = aTypicalDay;
                        this.Refresh();
                        if (MyCustomDailyScheduler != null) MyCustomDailyScheduler.SetMyTypicalDay(SelectedTypicalDay);
                        DrawTypicalDayProperties(SelectedTypicalDay);
                    }
                    else MessageBox.Show(AppText.StringTypicalDayList06 + " " + AppText.StringTypicalDayList07, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else MessageBox.Show(AppText.StringTypicalDayList06 + " " + AppText.StringTypicalDayList08, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // These steps run whatever the dialog result, so the buttons and the calendar colours
            // refresh even after a cancel.
            LocalEditTypicalDayBox.Dispose();
            AffectStateOfInterface();
            if (MyCustomDailyScheduler != null) MyCustomDailyScheduler.AffectStateOfInterface();
            if (MyCustomMultiCalendar != null) MyCustomMultiCalendar.ActualizeColoredDate();
        }

        /// <summary>
        /// Example: with TypicalDayMax at 10 and 10 days, the add button is disabled. Adding to the
        /// multi-calendar needs both a selection and a linked multi-calendar.
        /// </summary>
        public void AffectStateOfInterface()
        {
            if (ListOfTypicalDays != null)
            {
                // On n'autorise pas de rajouter si on dépasse la limite
                if (ListOfTypicalDays.Count < TypicalDayMax) toolStripButtonAddTypicalDay.Enabled = true;
                else toolStripButtonAddTypicalDay.Enabled = false; 
                
                if (SelectedTypicalDay != null)
                {
                    toolStripButtonDeleteTypcialDay.Enabled = true;
                    toolStripButtonEdit.Enabled = true;
                }
                else
                {
                    toolStripButtonDeleteTypcialDay.Enabled = false;
                    toolStripButtonEdit.Enabled = false;
                }

                if (SelectedTypicalDay != null && MyCustomMultiCalendar != null) 
                {
                    toolStripButtonAddInMultiCalendar.Enabled = true;
                }
                else toolStripButtonAddInMultiCalendar.Enabled = false;
            }
            else
            {
                toolStripButtonDeleteTypcialDay.Enabled = false;
                toolStripButtonAddTypicalDay.Enabled = false;
                toolStripButtonAddInMultiCalendar.Enabled = false;
                toolStripButtonEdit.Enabled = false;
            }
            // Raised on every call, even when no button changed.
            if (OnstateOfInterfaceChange != null)
                OnstateOfInterfaceChange();
        }

        /// <summary>
        /// Creates a typical day as a copy of aModelTypicalDay (a pasted one, which is given away),
        /// or makes aTypicalDay one when it is given: the edit box opens on the model, and on OK
        /// the model's events go with it. The model's dates are not taken, since a date holds only
        /// one typical day.
        /// </summary>
        public void CreateNewTypicalDay(TypicalDayClass aTypicalDay, TypicalDayClass aModelTypicalDay)
        {
            // A model is required. Making a new day also needs room below TypicalDayMax. Turning
            // an existing aTypicalDay into a copy does not, since the count stays the same.
            if (ListOfTypicalDays != null && aModelTypicalDay != null && (aTypicalDay != null || ListOfTypicalDays.Count < TypicalDayMax))
                EditATypicalDay(aTypicalDay, aModelTypicalDay);
        }

        /// <summary>
        /// Redraws the list too: under Mono, a control's Refresh does not reach ListZone, which lies
        /// inside panel1.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            ListZone.Refresh();
        }

        /// <summary>
        /// Selects the typical day before (UP) or after (DOWN) the selected one, wrapping around at
        /// either end as the events do; with no selection it starts at the first one.
        /// </summary>
        public void SelectPreviousOrNextTypicalDay(ScrollSens aScrollSens)
        {
            if (ListOfTypicalDays != null && ListOfTypicalDays.Count > 0)
            {
                // IndexOf gives -1 for null or for a day not in the list, and the selection then
                // starts at the first day whatever the direction.
                int index = ListOfTypicalDays.IndexOf(SelectedTypicalDay);
                if (index < 0)
                    index = 0;
                else if (aScrollSens == ScrollSens.DOWN)
                    index = (index + 1) % ListOfTypicalDays.Count;
                else
                    index = (index + ListOfTypicalDays.Count - 1) % ListOfTypicalDays.Count;
                SelectedTypicalDay = ListOfTypicalDays[index];
                this.Refresh();
                if (MyCustomDailyScheduler != null) MyCustomDailyScheduler.SetMyTypicalDay(SelectedTypicalDay);
                DrawTypicalDayProperties(SelectedTypicalDay);
                AffectStateOfInterface();
                if (MyCustomDailyScheduler != null) MyCustomDailyScheduler.AffectStateOfInterface();
            }
        }

        public void toolStripButtonDeleteTypcialDay_Click(object sender, EventArgs e)
        {
            if (SelectedTypicalDay != null)
            {
                // The day's events are cleared and its calendar dates removed while it is still
                // the selection. Only then does it leave the list, the list shrink, and the
                // scheduler receive null.
                SelectedTypicalDay.Events.Clear();
                if (MyCustomMultiCalendar != null)
                {
                    MyCustomMultiCalendar.DeleteAllDatesOfTypicalDay(SelectedTypicalDay);
                }
                ListOfTypicalDays.Remove(SelectedTypicalDay);
                AutoSetListZoneSize();
                SelectedTypicalDay = null;
                this.Refresh();
                if (MyCustomDailyScheduler != null) MyCustomDailyScheduler.SetMyTypicalDay(SelectedTypicalDay);
                DrawTypicalDayProperties(SelectedTypicalDay);
            }
            // Runs even with no selection, so the button states and calendar colours always
            // refresh.
            AffectStateOfInterface();
            if (MyCustomDailyScheduler != null) MyCustomDailyScheduler.AffectStateOfInterface();
            if (MyCustomMultiCalendar != null) MyCustomMultiCalendar.ActualizeColoredDate();
        }

        private void CustomTypicalDayList_EnabledChanged(object sender, EventArgs e)
        {
            if (this.Enabled)
            {
                // Disabled, the list area turns SystemColors.Control and the title grey. Enabled,
                // the designer's white and blue come back.
                ListZone.BackColor = panel1.BackColor = labelComments.BackColor = tableLayoutPanelComments.BackColor = Color.White;
                TitleLabel.BackColor = System.Drawing.Color.DodgerBlue;
            }
            else
            {
                ListZone.BackColor = panel1.BackColor = labelComments.BackColor = tableLayoutPanelComments.BackColor = SystemColors.Control;
                TitleLabel.BackColor = System.Drawing.SystemColors.ControlDark;
            }
        }

        public void DrawTypicalDayProperties(TypicalDayClass aTypicalDay)
        {
            // "..." stands in when no day is given. Otherwise the day's comments replace it.
            labelCommentsList.Text = "...";
            if (aTypicalDay != null)
            {
                labelCommentsList.Text = aTypicalDay.Comments;
            }
        }

        /// <summary>
        /// Sets the selection from outside. Unlike a mouse press, it does not call the scheduler
        /// back and does not update the button states.
        /// </summary>
        public void SetMyTypicalDay(TypicalDayClass aTypicalDay)
        {
            SelectedTypicalDay = aTypicalDay;
            DrawTypicalDayProperties(SelectedTypicalDay);
            this.Refresh();
        }

        /// <summary>
        /// Runs on every release over the list, so a click with no drag still shows the comments.
        /// </summary>
        void ListZone_MouseUp(object sender, MouseEventArgs e)
        {
            // The comments are updated on mouse-up, not in MouseDown. When MouseMove starts a drag,
            // the drag loop takes the mouse-up and ListDragSource_MouseMove updates them instead.
            DrawTypicalDayProperties(SelectedTypicalDay);
        }

        public void toolStripButtonAddInMultiCalendar_Click(object sender, EventArgs e)
        {
            // Gives the selected day to every date selected in the multi-calendar, then redraws
            // the calendars. The button is enabled only when both a selection and a calendar link
            // exist.
            MyCustomMultiCalendar.AddAllSelectedDates(SelectedTypicalDay);
            MyCustomMultiCalendar.RefreshAllCustomCalendar();
        }

        public void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            // Reopens the edit box on the selected day. Its own name does not count as a
            // duplicate.
            if (SelectedTypicalDay != null)
            {
                EditATypicalDay(SelectedTypicalDay);
            }
        }

    }
}
