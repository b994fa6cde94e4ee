namespace WindowsFormsApplication1
{
    partial class MainForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.NewProjecttoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.OpentoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.SavetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCut = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPaste = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.UndoStripButton = new System.Windows.Forms.ToolStripButton();
            this.RedoStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddTypicalDay = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteTypcialDay = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddInMultiCalendar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTypicalDayUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTypicalDayDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddEvent = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteEvent = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEditEvent = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonGenerateEvent = new System.Windows.Forms.ToolStripButton();
            this.EventUptoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EventDowntoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonHTML = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonZoomMore = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonZoomLess = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonPreviousYear = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButtonDates = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripButtonNextYear = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteTypcialDayInMC = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRepeat = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nouveauProjetToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.projectPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.ouvrirToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.enregistrerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.enregistrerSousToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.quitterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemFile1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFile2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFile3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFile4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFile5 = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.addNewTypicalDayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteSelectedTypicalDayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editTypicalDayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.placeSelectedTypicalDAyInCalendarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTypicalDayUp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTypicalDayDown = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.addNewEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.repeatEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eventUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eventDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hTMLViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomToolStripMenuItemZoomMore = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomToolStripMenuItemZoomLess = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteTypcialDayInSelectedDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.repeatDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previousYearsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nextYearsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemViewTypicalDay = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemViewCalendar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.DisplayEventPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.languesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.francaisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iDALHomePageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactTechnicalSupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.aProposDeToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageEvents = new System.Windows.Forms.TabPage();
            this.tabPageCalendar = new System.Windows.Forms.TabPage();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.DeviceXMLdataSet = new System.Data.DataSet();
            this.customDailyScheduler1 = new WindowsFormsApplication1.CustomDailyScheduler();
            this.customMultiCalendar1 = new WindowsFormsApplication1.CustomMultiCalendar();
            this.customTypicalDayList1 = new WindowsFormsApplication1.CustomTypicalDayList();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageEvents.SuspendLayout();
            this.tabPageCalendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeviceXMLdataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 712);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1016, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewProjecttoolStripButton,
            this.toolStripSeparator7,
            this.OpentoolStripButton,
            this.SavetoolStripButton,
            this.toolStripSeparator9,
            this.toolStripButtonCut,
            this.toolStripButtonCopy,
            this.toolStripButtonPaste,
            this.toolStripSeparator2,
            this.UndoStripButton,
            this.RedoStripButton,
            this.toolStripSeparator10,
            this.toolStripButtonAddTypicalDay,
            this.toolStripButtonDeleteTypcialDay,
            this.toolStripButtonEdit,
            this.toolStripButtonAddInMultiCalendar,
            this.toolStripButtonTypicalDayUp,
            this.toolStripButtonTypicalDayDown,
            this.toolStripSeparator12,
            this.toolStripButtonAddEvent,
            this.toolStripButtonDeleteEvent,
            this.toolStripButtonEditEvent,
            this.toolStripButtonGenerateEvent,
            this.EventUptoolStripButton,
            this.EventDowntoolStripButton,
            this.toolStripButtonHTML,
            this.toolStripButtonZoomMore,
            this.toolStripButtonZoomLess,
            this.toolStripSeparator13,
            this.toolStripButtonPreviousYear,
            this.toolStripDropDownButtonDates,
            this.toolStripButtonNextYear,
            this.toolStripButtonDeleteTypcialDayInMC,
            this.toolStripButtonRepeat});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(1016, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // NewProjecttoolStripButton
            // 
            this.NewProjecttoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NewProjecttoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("NewProjecttoolStripButton.Image")));
            this.NewProjecttoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NewProjecttoolStripButton.Name = "NewProjecttoolStripButton";
            this.NewProjecttoolStripButton.Size = new System.Drawing.Size(23, 22);
            this.NewProjecttoolStripButton.Text = "New Project";
            this.NewProjecttoolStripButton.Click += new System.EventHandler(this.nouveauProjetToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // OpentoolStripButton
            // 
            this.OpentoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OpentoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("OpentoolStripButton.Image")));
            this.OpentoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OpentoolStripButton.Name = "OpentoolStripButton";
            this.OpentoolStripButton.Size = new System.Drawing.Size(23, 22);
            this.OpentoolStripButton.Text = "Open";
            this.OpentoolStripButton.Click += new System.EventHandler(this.ouvrirToolStripMenuItem_Click);
            // 
            // SavetoolStripButton
            // 
            this.SavetoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SavetoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SavetoolStripButton.Image")));
            this.SavetoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SavetoolStripButton.Name = "SavetoolStripButton";
            this.SavetoolStripButton.Size = new System.Drawing.Size(23, 22);
            this.SavetoolStripButton.Text = "Save";
            this.SavetoolStripButton.Click += new System.EventHandler(this.enregistrerToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonCut
            // 
            this.toolStripButtonCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCut.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCut.Image")));
            this.toolStripButtonCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCut.Name = "toolStripButtonCut";
            this.toolStripButtonCut.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonCut.Text = "Cut";
            this.toolStripButtonCut.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // toolStripButtonCopy
            // 
            this.toolStripButtonCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCopy.Image")));
            this.toolStripButtonCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCopy.Name = "toolStripButtonCopy";
            this.toolStripButtonCopy.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonCopy.Text = "Copy";
            this.toolStripButtonCopy.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // toolStripButtonPaste
            // 
            this.toolStripButtonPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPaste.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPaste.Image")));
            this.toolStripButtonPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPaste.Name = "toolStripButtonPaste";
            this.toolStripButtonPaste.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPaste.Text = "Paste";
            this.toolStripButtonPaste.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // UndoStripButton
            // 
            this.UndoStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UndoStripButton.Image = ((System.Drawing.Image)(resources.GetObject("UndoStripButton.Image")));
            this.UndoStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UndoStripButton.Name = "UndoStripButton";
            this.UndoStripButton.Size = new System.Drawing.Size(23, 22);
            this.UndoStripButton.Text = "Undo";
            this.UndoStripButton.Click += new System.EventHandler(this.UndoStripButton_Click);
            // 
            // RedoStripButton
            // 
            this.RedoStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RedoStripButton.Image = ((System.Drawing.Image)(resources.GetObject("RedoStripButton.Image")));
            this.RedoStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RedoStripButton.Name = "RedoStripButton";
            this.RedoStripButton.Size = new System.Drawing.Size(23, 22);
            this.RedoStripButton.Text = "Redo";
            this.RedoStripButton.Click += new System.EventHandler(this.RedoStripButton_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonAddTypicalDay
            // 
            this.toolStripButtonAddTypicalDay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddTypicalDay.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddTypicalDay.Image")));
            this.toolStripButtonAddTypicalDay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddTypicalDay.Name = "toolStripButtonAddTypicalDay";
            this.toolStripButtonAddTypicalDay.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddTypicalDay.Text = "Add Typical Day";
            // 
            // toolStripButtonDeleteTypcialDay
            // 
            this.toolStripButtonDeleteTypcialDay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDeleteTypcialDay.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDeleteTypcialDay.Image")));
            this.toolStripButtonDeleteTypcialDay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteTypcialDay.Name = "toolStripButtonDeleteTypcialDay";
            this.toolStripButtonDeleteTypcialDay.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDeleteTypcialDay.Text = "Delete Typical Day";
            // 
            // toolStripButtonEdit
            // 
            this.toolStripButtonEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonEdit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEdit.Image")));
            this.toolStripButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonEdit.Text = "Edit Typical Day";
            // 
            // toolStripButtonAddInMultiCalendar
            // 
            this.toolStripButtonAddInMultiCalendar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddInMultiCalendar.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddInMultiCalendar.Image")));
            this.toolStripButtonAddInMultiCalendar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddInMultiCalendar.Name = "toolStripButtonAddInMultiCalendar";
            this.toolStripButtonAddInMultiCalendar.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddInMultiCalendar.Text = "Insert Typical Day in Calendar";
            // 
            // toolStripButtonTypicalDayUp
            // 
            this.toolStripButtonTypicalDayUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTypicalDayUp.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonTypicalDayUp.Image")));
            this.toolStripButtonTypicalDayUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTypicalDayUp.Name = "toolStripButtonTypicalDayUp";
            this.toolStripButtonTypicalDayUp.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonTypicalDayUp.Text = "Typical Day Up";
            // 
            // toolStripButtonTypicalDayDown
            // 
            this.toolStripButtonTypicalDayDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTypicalDayDown.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonTypicalDayDown.Image")));
            this.toolStripButtonTypicalDayDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTypicalDayDown.Name = "toolStripButtonTypicalDayDown";
            this.toolStripButtonTypicalDayDown.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonTypicalDayDown.Text = "Typical Day Down";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonAddEvent
            // 
            this.toolStripButtonAddEvent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddEvent.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddEvent.Image")));
            this.toolStripButtonAddEvent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddEvent.Name = "toolStripButtonAddEvent";
            this.toolStripButtonAddEvent.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddEvent.Text = "Add Event";
            // 
            // toolStripButtonDeleteEvent
            // 
            this.toolStripButtonDeleteEvent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDeleteEvent.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDeleteEvent.Image")));
            this.toolStripButtonDeleteEvent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteEvent.Name = "toolStripButtonDeleteEvent";
            this.toolStripButtonDeleteEvent.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDeleteEvent.Text = "Delete Event";
            // 
            // toolStripButtonEditEvent
            // 
            this.toolStripButtonEditEvent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonEditEvent.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEditEvent.Image")));
            this.toolStripButtonEditEvent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEditEvent.Name = "toolStripButtonEditEvent";
            this.toolStripButtonEditEvent.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonEditEvent.Text = "Edit Event";
            // 
            // toolStripButtonGenerateEvent
            // 
            this.toolStripButtonGenerateEvent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonGenerateEvent.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonGenerateEvent.Image")));
            this.toolStripButtonGenerateEvent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGenerateEvent.Name = "toolStripButtonGenerateEvent";
            this.toolStripButtonGenerateEvent.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonGenerateEvent.Text = "Repeat Event";
            // 
            // EventUptoolStripButton
            // 
            this.EventUptoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EventUptoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("EventUptoolStripButton.Image")));
            this.EventUptoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EventUptoolStripButton.Name = "EventUptoolStripButton";
            this.EventUptoolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EventUptoolStripButton.Text = "Event Up";
            // 
            // EventDowntoolStripButton
            // 
            this.EventDowntoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EventDowntoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("EventDowntoolStripButton.Image")));
            this.EventDowntoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EventDowntoolStripButton.Name = "EventDowntoolStripButton";
            this.EventDowntoolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EventDowntoolStripButton.Text = "Event Down";
            // 
            // toolStripButtonHTML
            // 
            this.toolStripButtonHTML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonHTML.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHTML.Image")));
            this.toolStripButtonHTML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHTML.Name = "toolStripButtonHTML";
            this.toolStripButtonHTML.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonHTML.Text = "HTML View";
            // 
            // toolStripButtonZoomMore
            // 
            this.toolStripButtonZoomMore.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonZoomMore.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonZoomMore.Image")));
            this.toolStripButtonZoomMore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonZoomMore.Name = "toolStripButtonZoomMore";
            this.toolStripButtonZoomMore.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonZoomMore.Text = "Zoom +";
            // 
            // toolStripButtonZoomLess
            // 
            this.toolStripButtonZoomLess.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonZoomLess.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonZoomLess.Image")));
            this.toolStripButtonZoomLess.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonZoomLess.Name = "toolStripButtonZoomLess";
            this.toolStripButtonZoomLess.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonZoomLess.Text = "Zoom -";
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonPreviousYear
            // 
            this.toolStripButtonPreviousYear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPreviousYear.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPreviousYear.Image")));
            this.toolStripButtonPreviousYear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviousYear.Name = "toolStripButtonPreviousYear";
            this.toolStripButtonPreviousYear.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPreviousYear.Text = "Previous Years";
            // 
            // toolStripDropDownButtonDates
            // 
            this.toolStripDropDownButtonDates.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButtonDates.Name = "toolStripDropDownButtonDates";
            this.toolStripDropDownButtonDates.Size = new System.Drawing.Size(44, 22);
            this.toolStripDropDownButtonDates.Text = "";
            // 
            // toolStripButtonNextYear
            // 
            this.toolStripButtonNextYear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNextYear.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNextYear.Image")));
            this.toolStripButtonNextYear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNextYear.Name = "toolStripButtonNextYear";
            this.toolStripButtonNextYear.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonNextYear.Text = "Next Years";
            // 
            // toolStripButtonDeleteTypcialDayInMC
            // 
            this.toolStripButtonDeleteTypcialDayInMC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDeleteTypcialDayInMC.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDeleteTypcialDayInMC.Image")));
            this.toolStripButtonDeleteTypcialDayInMC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteTypcialDayInMC.Name = "toolStripButtonDeleteTypcialDayInMC";
            this.toolStripButtonDeleteTypcialDayInMC.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDeleteTypcialDayInMC.Text = "Delete Selected Date(s)";
            // 
            // toolStripButtonRepeat
            // 
            this.toolStripButtonRepeat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRepeat.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRepeat.Image")));
            this.toolStripButtonRepeat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRepeat.Name = "toolStripButtonRepeat";
            this.toolStripButtonRepeat.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRepeat.Text = "Repeat Date";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.aideToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(1016, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nouveauProjetToolStripMenuItem1,
            this.toolStripSeparator5,
            this.projectPropertiesToolStripMenuItem,
            this.toolStripSeparator8,
            this.ouvrirToolStripMenuItem1,
            this.enregistrerToolStripMenuItem1,
            this.enregistrerSousToolStripMenuItem1,
            this.toolStripSeparator6,
            this.quitterToolStripMenuItem1,
            this.toolStripSeparator3,
            this.toolStripMenuItemFile1,
            this.toolStripMenuItemFile2,
            this.toolStripMenuItemFile3,
            this.toolStripMenuItemFile4,
            this.toolStripMenuItemFile5});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // nouveauProjetToolStripMenuItem1
            // 
            this.nouveauProjetToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("nouveauProjetToolStripMenuItem1.Image")));
            this.nouveauProjetToolStripMenuItem1.Name = "nouveauProjetToolStripMenuItem1";
            this.nouveauProjetToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control));
            this.nouveauProjetToolStripMenuItem1.Size = new System.Drawing.Size(228, 22);
            this.nouveauProjetToolStripMenuItem1.Text = "New Project";
            this.nouveauProjetToolStripMenuItem1.Click += new System.EventHandler(this.nouveauProjetToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(225, 6);
            // 
            // projectPropertiesToolStripMenuItem
            // 
            this.projectPropertiesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("projectPropertiesToolStripMenuItem.Image")));
            this.projectPropertiesToolStripMenuItem.Name = "projectPropertiesToolStripMenuItem";
            this.projectPropertiesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control));
            this.projectPropertiesToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.projectPropertiesToolStripMenuItem.Text = "Project Properties";
            this.projectPropertiesToolStripMenuItem.Click += new System.EventHandler(this.projectPropertiesToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(225, 6);
            // 
            // ouvrirToolStripMenuItem1
            // 
            this.ouvrirToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("ouvrirToolStripMenuItem1.Image")));
            this.ouvrirToolStripMenuItem1.Name = "ouvrirToolStripMenuItem1";
            this.ouvrirToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control));
            this.ouvrirToolStripMenuItem1.Size = new System.Drawing.Size(228, 22);
            this.ouvrirToolStripMenuItem1.Text = "Open";
            this.ouvrirToolStripMenuItem1.Click += new System.EventHandler(this.ouvrirToolStripMenuItem_Click);
            // 
            // enregistrerToolStripMenuItem1
            // 
            this.enregistrerToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("enregistrerToolStripMenuItem1.Image")));
            this.enregistrerToolStripMenuItem1.Name = "enregistrerToolStripMenuItem1";
            this.enregistrerToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.enregistrerToolStripMenuItem1.Size = new System.Drawing.Size(228, 22);
            this.enregistrerToolStripMenuItem1.Text = "Save";
            this.enregistrerToolStripMenuItem1.Click += new System.EventHandler(this.enregistrerToolStripMenuItem_Click);
            // 
            // enregistrerSousToolStripMenuItem1
            // 
            this.enregistrerSousToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("enregistrerSousToolStripMenuItem1.Image")));
            this.enregistrerSousToolStripMenuItem1.Name = "enregistrerSousToolStripMenuItem1";
            this.enregistrerSousToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Control));
            this.enregistrerSousToolStripMenuItem1.Size = new System.Drawing.Size(228, 22);
            this.enregistrerSousToolStripMenuItem1.Text = "Save As...";
            this.enregistrerSousToolStripMenuItem1.Click += new System.EventHandler(this.enregistrerSousToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(225, 6);
            // 
            // quitterToolStripMenuItem1
            // 
            this.quitterToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("quitterToolStripMenuItem1.Image")));
            this.quitterToolStripMenuItem1.Name = "quitterToolStripMenuItem1";
            this.quitterToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control));
            this.quitterToolStripMenuItem1.Size = new System.Drawing.Size(228, 22);
            this.quitterToolStripMenuItem1.Text = "Quit";
            this.quitterToolStripMenuItem1.Click += new System.EventHandler(this.quitterToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(225, 6);
            // 
            // toolStripMenuItemFile1
            // 
            this.toolStripMenuItemFile1.Name = "toolStripMenuItemFile1";
            this.toolStripMenuItemFile1.Size = new System.Drawing.Size(228, 22);
            this.toolStripMenuItemFile1.Tag = "1";
            this.toolStripMenuItemFile1.Text = "<empty>";
            this.toolStripMenuItemFile1.Click += new System.EventHandler(this.toolStripMenuItemFile1_Click);
            // 
            // toolStripMenuItemFile2
            // 
            this.toolStripMenuItemFile2.Name = "toolStripMenuItemFile2";
            this.toolStripMenuItemFile2.Size = new System.Drawing.Size(228, 22);
            this.toolStripMenuItemFile2.Tag = "2";
            this.toolStripMenuItemFile2.Text = "<empty>";
            this.toolStripMenuItemFile2.Click += new System.EventHandler(this.toolStripMenuItemFile1_Click);
            // 
            // toolStripMenuItemFile3
            // 
            this.toolStripMenuItemFile3.Name = "toolStripMenuItemFile3";
            this.toolStripMenuItemFile3.Size = new System.Drawing.Size(228, 22);
            this.toolStripMenuItemFile3.Tag = "3";
            this.toolStripMenuItemFile3.Text = "<empty>";
            this.toolStripMenuItemFile3.Click += new System.EventHandler(this.toolStripMenuItemFile1_Click);
            // 
            // toolStripMenuItemFile4
            // 
            this.toolStripMenuItemFile4.Name = "toolStripMenuItemFile4";
            this.toolStripMenuItemFile4.Size = new System.Drawing.Size(228, 22);
            this.toolStripMenuItemFile4.Tag = "4";
            this.toolStripMenuItemFile4.Text = "<empty>";
            this.toolStripMenuItemFile4.Click += new System.EventHandler(this.toolStripMenuItemFile1_Click);
            // 
            // toolStripMenuItemFile5
            // 
            this.toolStripMenuItemFile5.Name = "toolStripMenuItemFile5";
            this.toolStripMenuItemFile5.Size = new System.Drawing.Size(228, 22);
            this.toolStripMenuItemFile5.Tag = "5";
            this.toolStripMenuItemFile5.Text = "<empty>";
            this.toolStripMenuItemFile5.Click += new System.EventHandler(this.toolStripMenuItemFile1_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripMenuItem5,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripSeparator4,
            this.addNewTypicalDayToolStripMenuItem,
            this.deleteSelectedTypicalDayToolStripMenuItem,
            this.editTypicalDayToolStripMenuItem,
            this.placeSelectedTypicalDAyInCalendarToolStripMenuItem,
            this.toolStripMenuItemTypicalDayUp,
            this.toolStripMenuItemTypicalDayDown,
            this.toolStripMenuItem2,
            this.addNewEventToolStripMenuItem,
            this.deleteEventToolStripMenuItem,
            this.editEventToolStripMenuItem,
            this.repeatEventToolStripMenuItem,
            this.eventUpToolStripMenuItem,
            this.eventDownToolStripMenuItem,
            this.hTMLViewToolStripMenuItem,
            this.zoomToolStripMenuItem,
            this.toolStripMenuItem3,
            this.deleteTypcialDayInSelectedDateToolStripMenuItem,
            this.repeatDateToolStripMenuItem,
            this.previousYearsToolStripMenuItem,
            this.nextYearsToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("undoToolStripMenuItem.Image")));
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control));
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.undoToolStripMenuItem.Text = "Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.UndoStripButton_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("redoToolStripMenuItem.Image")));
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Control));
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.redoToolStripMenuItem.Text = "Redo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.RedoStripButton_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(274, 6);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripMenuItem.Image")));
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control));
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripMenuItem.Image")));
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripMenuItem.Image")));
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control));
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(274, 6);
            // 
            // addNewTypicalDayToolStripMenuItem
            // 
            this.addNewTypicalDayToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addNewTypicalDayToolStripMenuItem.Image")));
            this.addNewTypicalDayToolStripMenuItem.Name = "addNewTypicalDayToolStripMenuItem";
            this.addNewTypicalDayToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control));
            this.addNewTypicalDayToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.addNewTypicalDayToolStripMenuItem.Text = "Add New Typical Day";
            this.addNewTypicalDayToolStripMenuItem.Click += new System.EventHandler(this.addNewTypicalDayToolStripMenuItem_Click);
            // 
            // deleteSelectedTypicalDayToolStripMenuItem
            // 
            this.deleteSelectedTypicalDayToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deleteSelectedTypicalDayToolStripMenuItem.Image")));
            this.deleteSelectedTypicalDayToolStripMenuItem.Name = "deleteSelectedTypicalDayToolStripMenuItem";
            this.deleteSelectedTypicalDayToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Delete | System.Windows.Forms.Keys.Control));
            this.deleteSelectedTypicalDayToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.deleteSelectedTypicalDayToolStripMenuItem.Text = "Delete Typical Day";
            this.deleteSelectedTypicalDayToolStripMenuItem.Click += new System.EventHandler(this.deleteSelectedTypicalDayToolStripMenuItem_Click);
            // 
            // editTypicalDayToolStripMenuItem
            // 
            this.editTypicalDayToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editTypicalDayToolStripMenuItem.Image")));
            this.editTypicalDayToolStripMenuItem.Name = "editTypicalDayToolStripMenuItem";
            this.editTypicalDayToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Control));
            this.editTypicalDayToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.editTypicalDayToolStripMenuItem.Text = "Edit Typical Day";
            this.editTypicalDayToolStripMenuItem.Click += new System.EventHandler(this.editTypicalDayToolStripMenuItem_Click);
            // 
            // placeSelectedTypicalDAyInCalendarToolStripMenuItem
            // 
            this.placeSelectedTypicalDAyInCalendarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("placeSelectedTypicalDAyInCalendarToolStripMenuItem.Image")));
            this.placeSelectedTypicalDAyInCalendarToolStripMenuItem.Name = "placeSelectedTypicalDAyInCalendarToolStripMenuItem";
            this.placeSelectedTypicalDAyInCalendarToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control) | System.Windows.Forms.Keys.Alt));
            this.placeSelectedTypicalDAyInCalendarToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.placeSelectedTypicalDAyInCalendarToolStripMenuItem.Text = "Insert Typical Day in Calendar";
            this.placeSelectedTypicalDAyInCalendarToolStripMenuItem.Click += new System.EventHandler(this.placeSelectedTypicalDAyInCalendarToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTypicalDayUp
            // 
            this.toolStripMenuItemTypicalDayUp.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemTypicalDayUp.Image")));
            this.toolStripMenuItemTypicalDayUp.Name = "toolStripMenuItemTypicalDayUp";
            this.toolStripMenuItemTypicalDayUp.Size = new System.Drawing.Size(277, 22);
            this.toolStripMenuItemTypicalDayUp.Text = "Typical Day Up";
            this.toolStripMenuItemTypicalDayUp.Click += new System.EventHandler(this.ToolStripMenuItemTypicalDayUp_Click);
            // 
            // toolStripMenuItemTypicalDayDown
            // 
            this.toolStripMenuItemTypicalDayDown.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemTypicalDayDown.Image")));
            this.toolStripMenuItemTypicalDayDown.Name = "toolStripMenuItemTypicalDayDown";
            this.toolStripMenuItemTypicalDayDown.Size = new System.Drawing.Size(277, 22);
            this.toolStripMenuItemTypicalDayDown.Text = "Typical Day Down";
            this.toolStripMenuItemTypicalDayDown.Click += new System.EventHandler(this.ToolStripMenuItemTypicalDayDown_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(274, 6);
            // 
            // addNewEventToolStripMenuItem
            // 
            this.addNewEventToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addNewEventToolStripMenuItem.Image")));
            this.addNewEventToolStripMenuItem.Name = "addNewEventToolStripMenuItem";
            this.addNewEventToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control));
            this.addNewEventToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.addNewEventToolStripMenuItem.Text = "Add New Event";
            this.addNewEventToolStripMenuItem.Click += new System.EventHandler(this.addNewEventToolStripMenuItem_Click);
            // 
            // deleteEventToolStripMenuItem
            // 
            this.deleteEventToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deleteEventToolStripMenuItem.Image")));
            this.deleteEventToolStripMenuItem.Name = "deleteEventToolStripMenuItem";
            this.deleteEventToolStripMenuItem.ShortcutKeyDisplayString = "Del";
            this.deleteEventToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.deleteEventToolStripMenuItem.Text = "Delete Event";
            this.deleteEventToolStripMenuItem.Click += new System.EventHandler(this.deleteEventToolStripMenuItem_Click);
            // 
            // editEventToolStripMenuItem
            // 
            this.editEventToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editEventToolStripMenuItem.Image")));
            this.editEventToolStripMenuItem.Name = "editEventToolStripMenuItem";
            this.editEventToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Control));
            this.editEventToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.editEventToolStripMenuItem.Text = "Edit Event";
            this.editEventToolStripMenuItem.Click += new System.EventHandler(this.editEventToolStripMenuItem_Click);
            // 
            // repeatEventToolStripMenuItem
            // 
            this.repeatEventToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("repeatEventToolStripMenuItem.Image")));
            this.repeatEventToolStripMenuItem.Name = "repeatEventToolStripMenuItem";
            this.repeatEventToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control) | System.Windows.Forms.Keys.Alt));
            this.repeatEventToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.repeatEventToolStripMenuItem.Text = "Repeat Event";
            this.repeatEventToolStripMenuItem.Click += new System.EventHandler(this.repeatEventToolStripMenuItem_Click);
            // 
            // eventUpToolStripMenuItem
            // 
            this.eventUpToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("eventUpToolStripMenuItem.Image")));
            this.eventUpToolStripMenuItem.Name = "eventUpToolStripMenuItem";
            this.eventUpToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.eventUpToolStripMenuItem.Text = "Event Up";
            this.eventUpToolStripMenuItem.Click += new System.EventHandler(this.eventUpToolStripMenuItem_Click);
            // 
            // eventDownToolStripMenuItem
            // 
            this.eventDownToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("eventDownToolStripMenuItem.Image")));
            this.eventDownToolStripMenuItem.Name = "eventDownToolStripMenuItem";
            this.eventDownToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.eventDownToolStripMenuItem.Text = "Event Down";
            this.eventDownToolStripMenuItem.Click += new System.EventHandler(this.eventDownToolStripMenuItem_Click);
            // 
            // hTMLViewToolStripMenuItem
            // 
            this.hTMLViewToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("hTMLViewToolStripMenuItem.Image")));
            this.hTMLViewToolStripMenuItem.Name = "hTMLViewToolStripMenuItem";
            this.hTMLViewToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.hTMLViewToolStripMenuItem.Text = "HTML View";
            this.hTMLViewToolStripMenuItem.Click += new System.EventHandler(this.ViewHTMLToolStripMenuItem_Click);
            // 
            // zoomToolStripMenuItem
            // 
            this.zoomToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomToolStripMenuItemZoomMore,
            this.zoomToolStripMenuItemZoomLess});
            this.zoomToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zoomToolStripMenuItem.Image")));
            this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
            this.zoomToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.zoomToolStripMenuItem.Text = "Zoom";
            // 
            // zoomToolStripMenuItemZoomMore
            // 
            this.zoomToolStripMenuItemZoomMore.Image = ((System.Drawing.Image)(resources.GetObject("zoomToolStripMenuItemZoomMore.Image")));
            this.zoomToolStripMenuItemZoomMore.Name = "zoomToolStripMenuItemZoomMore";
            this.zoomToolStripMenuItemZoomMore.ShortcutKeyDisplayString = "Ctrl +";
            this.zoomToolStripMenuItemZoomMore.Size = new System.Drawing.Size(146, 22);
            this.zoomToolStripMenuItemZoomMore.Text = "Zoom +";
            this.zoomToolStripMenuItemZoomMore.Click += new System.EventHandler(this.zoomToolStripMenuItemZoomMore_Click);
            // 
            // zoomToolStripMenuItemZoomLess
            // 
            this.zoomToolStripMenuItemZoomLess.Image = ((System.Drawing.Image)(resources.GetObject("zoomToolStripMenuItemZoomLess.Image")));
            this.zoomToolStripMenuItemZoomLess.Name = "zoomToolStripMenuItemZoomLess";
            this.zoomToolStripMenuItemZoomLess.ShortcutKeyDisplayString = "Ctrl -";
            this.zoomToolStripMenuItemZoomLess.Size = new System.Drawing.Size(146, 22);
            this.zoomToolStripMenuItemZoomLess.Text = "Zoom -";
            this.zoomToolStripMenuItemZoomLess.Click += new System.EventHandler(this.zoomToolStripMenuItemZoomLess_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(274, 6);
            // 
            // deleteTypcialDayInSelectedDateToolStripMenuItem
            // 
            this.deleteTypcialDayInSelectedDateToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deleteTypcialDayInSelectedDateToolStripMenuItem.Image")));
            this.deleteTypcialDayInSelectedDateToolStripMenuItem.Name = "deleteTypcialDayInSelectedDateToolStripMenuItem";
            this.deleteTypcialDayInSelectedDateToolStripMenuItem.ShortcutKeyDisplayString = "Del";
            this.deleteTypcialDayInSelectedDateToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.deleteTypcialDayInSelectedDateToolStripMenuItem.Text = "Delete Selected Date(s)";
            this.deleteTypcialDayInSelectedDateToolStripMenuItem.Click += new System.EventHandler(this.DeleteDate_Click);
            // 
            // repeatDateToolStripMenuItem
            // 
            this.repeatDateToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("repeatDateToolStripMenuItem.Image")));
            this.repeatDateToolStripMenuItem.Name = "repeatDateToolStripMenuItem";
            this.repeatDateToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control) | System.Windows.Forms.Keys.Alt));
            this.repeatDateToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.repeatDateToolStripMenuItem.Text = "Repeat Date";
            this.repeatDateToolStripMenuItem.Click += new System.EventHandler(this.repeatDateToolStripMenuItem_Click);
            // 
            // previousYearsToolStripMenuItem
            // 
            this.previousYearsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("previousYearsToolStripMenuItem.Image")));
            this.previousYearsToolStripMenuItem.Name = "previousYearsToolStripMenuItem";
            this.previousYearsToolStripMenuItem.ShortcutKeyDisplayString = "Left";
            this.previousYearsToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.previousYearsToolStripMenuItem.Text = "Previous Years";
            this.previousYearsToolStripMenuItem.Click += new System.EventHandler(this.previousYearsToolStripMenuItem_Click);
            // 
            // nextYearsToolStripMenuItem
            // 
            this.nextYearsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("nextYearsToolStripMenuItem.Image")));
            this.nextYearsToolStripMenuItem.Name = "nextYearsToolStripMenuItem";
            this.nextYearsToolStripMenuItem.ShortcutKeyDisplayString = "Right";
            this.nextYearsToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.nextYearsToolStripMenuItem.Text = "Next Years";
            this.nextYearsToolStripMenuItem.Click += new System.EventHandler(this.nextYearsToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewToolStripMenuItem,
            this.toolStripSeparator1,
            this.languesToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemViewTypicalDay,
            this.ToolStripMenuItemViewCalendar,
            this.toolStripMenuItem4,
            this.DisplayEventPropertiesToolStripMenuItem});
            this.viewToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("viewToolStripMenuItem.Image")));
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.viewToolStripMenuItem.Text = "View";
            this.viewToolStripMenuItem.DropDownOpened += new System.EventHandler(this.viewToolStripMenuItem_DropDownOpened);
            // 
            // ToolStripMenuItemViewTypicalDay
            // 
            this.ToolStripMenuItemViewTypicalDay.Checked = true;
            this.ToolStripMenuItemViewTypicalDay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripMenuItemViewTypicalDay.Name = "ToolStripMenuItemViewTypicalDay";
            this.ToolStripMenuItemViewTypicalDay.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.D1 | System.Windows.Forms.Keys.Alt));
            this.ToolStripMenuItemViewTypicalDay.Size = new System.Drawing.Size(284, 22);
            this.ToolStripMenuItemViewTypicalDay.Text = "Typical Day Edition Mode";
            this.ToolStripMenuItemViewTypicalDay.Click += new System.EventHandler(this.toolStripButtonDayView_Click);
            // 
            // ToolStripMenuItemViewCalendar
            // 
            this.ToolStripMenuItemViewCalendar.Name = "ToolStripMenuItemViewCalendar";
            this.ToolStripMenuItemViewCalendar.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.D2 | System.Windows.Forms.Keys.Alt));
            this.ToolStripMenuItemViewCalendar.Size = new System.Drawing.Size(284, 22);
            this.ToolStripMenuItemViewCalendar.Text = "Calendar Edition Mode";
            this.ToolStripMenuItemViewCalendar.Click += new System.EventHandler(this.toolStripButtonCalendarView_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(281, 6);
            // 
            // DisplayEventPropertiesToolStripMenuItem
            // 
            this.DisplayEventPropertiesToolStripMenuItem.Name = "DisplayEventPropertiesToolStripMenuItem";
            this.DisplayEventPropertiesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.D3 | System.Windows.Forms.Keys.Alt));
            this.DisplayEventPropertiesToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.DisplayEventPropertiesToolStripMenuItem.Text = "Display Event Properties";
            this.DisplayEventPropertiesToolStripMenuItem.Click += new System.EventHandler(this.afficherLesPropriétésDévenementsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // languesToolStripMenuItem
            // 
            this.languesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultToolStripMenuItem,
            this.englishToolStripMenuItem,
            this.francaisToolStripMenuItem});
            this.languesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("languesToolStripMenuItem.Image")));
            this.languesToolStripMenuItem.Name = "languesToolStripMenuItem";
            this.languesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.languesToolStripMenuItem.Text = "Languages";
            // 
            // defaultToolStripMenuItem
            // 
            this.defaultToolStripMenuItem.Name = "defaultToolStripMenuItem";
            this.defaultToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.defaultToolStripMenuItem.Tag = "0";
            this.defaultToolStripMenuItem.Text = "(Default)";
            this.defaultToolStripMenuItem.Click += new System.EventHandler(this.defaultToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.englishToolStripMenuItem.Tag = "1";
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.defaultToolStripMenuItem_Click);
            // 
            // francaisToolStripMenuItem
            // 
            this.francaisToolStripMenuItem.Name = "francaisToolStripMenuItem";
            this.francaisToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.francaisToolStripMenuItem.Tag = "2";
            this.francaisToolStripMenuItem.Text = "Français";
            this.francaisToolStripMenuItem.Click += new System.EventHandler(this.defaultToolStripMenuItem_Click);
            // 
            // aideToolStripMenuItem
            // 
            this.aideToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iDALHomePageToolStripMenuItem,
            this.contactTechnicalSupportToolStripMenuItem,
            this.toolStripMenuItem1,
            this.aProposDeToolStripMenuItem2});
            this.aideToolStripMenuItem.Name = "aideToolStripMenuItem";
            this.aideToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.aideToolStripMenuItem.Text = "Help";
            // 
            // iDALHomePageToolStripMenuItem
            // 
            this.iDALHomePageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("iDALHomePageToolStripMenuItem.Image")));
            this.iDALHomePageToolStripMenuItem.Name = "iDALHomePageToolStripMenuItem";
            this.iDALHomePageToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.iDALHomePageToolStripMenuItem.Text = "&Home Page";
            this.iDALHomePageToolStripMenuItem.Click += new System.EventHandler(this.iDALHomePageToolStripMenuItem_Click);
            // 
            // contactTechnicalSupportToolStripMenuItem
            // 
            this.contactTechnicalSupportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("contactTechnicalSupportToolStripMenuItem.Image")));
            this.contactTechnicalSupportToolStripMenuItem.Name = "contactTechnicalSupportToolStripMenuItem";
            this.contactTechnicalSupportToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.contactTechnicalSupportToolStripMenuItem.Text = "&Contact technical support";
            this.contactTechnicalSupportToolStripMenuItem.Click += new System.EventHandler(this.contactTechnicalSupportToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(194, 6);
            // 
            // aProposDeToolStripMenuItem2
            // 
            this.aProposDeToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("aProposDeToolStripMenuItem2.Image")));
            this.aProposDeToolStripMenuItem2.Name = "aProposDeToolStripMenuItem2";
            this.aProposDeToolStripMenuItem2.Size = new System.Drawing.Size(197, 22);
            this.aProposDeToolStripMenuItem2.Text = "About...";
            this.aProposDeToolStripMenuItem2.Click += new System.EventHandler(this.aProposDeScheduler20ToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitter1.Location = new System.Drawing.Point(242, 49);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 663);
            this.splitter1.TabIndex = 13;
            this.splitter1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageEvents);
            this.tabControl1.Controls.Add(this.tabPageCalendar);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.Location = new System.Drawing.Point(245, 49);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(771, 663);
            this.tabControl1.TabIndex = 14;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageEvents
            // 
            this.tabPageEvents.Controls.Add(this.customDailyScheduler1);
            this.tabPageEvents.Location = new System.Drawing.Point(4, 22);
            this.tabPageEvents.Name = "tabPageEvents";
            this.tabPageEvents.Size = new System.Drawing.Size(763, 637);
            this.tabPageEvents.TabIndex = 0;
            this.tabPageEvents.Text = "Events";
            this.tabPageEvents.UseVisualStyleBackColor = true;
            // 
            // tabPageCalendar
            // 
            this.tabPageCalendar.Controls.Add(this.customMultiCalendar1);
            this.tabPageCalendar.Location = new System.Drawing.Point(4, 22);
            this.tabPageCalendar.Name = "tabPageCalendar";
            this.tabPageCalendar.Size = new System.Drawing.Size(763, 637);
            this.tabPageCalendar.TabIndex = 1;
            this.tabPageCalendar.Text = "Calendar";
            this.tabPageCalendar.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DeviceXMLdataSet
            // 
            this.DeviceXMLdataSet.DataSetName = "NewDataSet";
            // 
            // customDailyScheduler1
            // 
            this.customDailyScheduler1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.customDailyScheduler1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customDailyScheduler1.Location = new System.Drawing.Point(0, 0);
            this.customDailyScheduler1.Margin = new System.Windows.Forms.Padding(1);
            this.customDailyScheduler1.Name = "customDailyScheduler1";
            this.customDailyScheduler1.ShowToolMenu = false;
            this.customDailyScheduler1.Size = new System.Drawing.Size(763, 637);
            this.customDailyScheduler1.TabIndex = 18;
            this.customDailyScheduler1.OnstateOfInterfaceChange += new System.Windows.Forms.MethodInvoker(this.customDailyScheduler1_OnstateOfInterfaceChange);
            // 
            // customMultiCalendar1
            // 
            this.customMultiCalendar1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.customMultiCalendar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customMultiCalendar1.Location = new System.Drawing.Point(0, 0);
            this.customMultiCalendar1.Margin = new System.Windows.Forms.Padding(1);
            this.customMultiCalendar1.Name = "customMultiCalendar1";
            this.customMultiCalendar1.ShowToolMenu = false;
            this.customMultiCalendar1.Size = new System.Drawing.Size(763, 637);
            this.customMultiCalendar1.TabIndex = 17;
            this.customMultiCalendar1.OnstateOfInterfaceChange += new System.Windows.Forms.MethodInvoker(this.customMultiCalendar1_OnstateOfInterfaceChange);
            // 
            // customTypicalDayList1
            // 
            this.customTypicalDayList1.CustomDailyScheduler = this.customDailyScheduler1;
            this.customTypicalDayList1.CustomMultiCalendar = this.customMultiCalendar1;
            this.customTypicalDayList1.Dock = System.Windows.Forms.DockStyle.Left;
            this.customTypicalDayList1.Location = new System.Drawing.Point(0, 49);
            this.customTypicalDayList1.Name = "customTypicalDayList1";
            this.customTypicalDayList1.ShowTitle = true;
            this.customTypicalDayList1.ShowToolMenu = false;
            this.customTypicalDayList1.Size = new System.Drawing.Size(242, 663);
            this.customTypicalDayList1.TabIndex = 10;
            this.customTypicalDayList1.OnstateOfInterfaceChange += new System.Windows.Forms.MethodInvoker(this.customTypicalDayList1_OnstateOfInterfaceChange);
            // 
            // MainForm
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.customTypicalDayList1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scheduler 2.3";
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageEvents.ResumeLayout(false);
            this.tabPageCalendar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DeviceXMLdataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
