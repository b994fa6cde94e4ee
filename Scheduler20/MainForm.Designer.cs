namespace WindowsFormsApplication1
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.NewProjecttoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.OpentoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.SavetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.UndoStripButton = new System.Windows.Forms.ToolStripButton();
            this.RedoStripButton = new System.Windows.Forms.ToolStripButton();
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
            this.addNewTypicalDayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteSelectedTypicalDayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editTypicalDayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.placeSelectedTypicalDAyInCalendarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.addNewEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.repeatEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.afficherLesPropriétésDévenementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonDayView = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCalendarView = new System.Windows.Forms.ToolStripButton();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.DeviceXMLdataSet = new System.Data.DataSet();
            this.customDailyScheduler1 = new WindowsFormsApplication1.CustomDailyScheduler();
            this.customMultiCalendar1 = new WindowsFormsApplication1.CustomMultiCalendar();
            this.customTypicalDayList1 = new WindowsFormsApplication1.CustomTypicalDayList();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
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
            this.toolStripSeparator2,
            this.UndoStripButton,
            this.RedoStripButton});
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
            this.OpentoolStripButton.Click += new System.EventHandler(this.ouvrirToolStripMenuItem_Click);
            // 
            // SavetoolStripButton
            // 
            this.SavetoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SavetoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SavetoolStripButton.Image")));
            this.SavetoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SavetoolStripButton.Name = "SavetoolStripButton";
            this.SavetoolStripButton.Size = new System.Drawing.Size(23, 22);
            this.SavetoolStripButton.Click += new System.EventHandler(this.enregistrerToolStripMenuItem_Click);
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
            this.UndoStripButton.Click += new System.EventHandler(this.UndoStripButton_Click);
            // 
            // RedoStripButton
            // 
            this.RedoStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RedoStripButton.Image = ((System.Drawing.Image)(resources.GetObject("RedoStripButton.Image")));
            this.RedoStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RedoStripButton.Name = "RedoStripButton";
            this.RedoStripButton.Size = new System.Drawing.Size(23, 22);
            this.RedoStripButton.Click += new System.EventHandler(this.RedoStripButton_Click);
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
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.fileToolStripMenuItem.Text = "Fichier";
            // 
            // nouveauProjetToolStripMenuItem1
            // 
            this.nouveauProjetToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("nouveauProjetToolStripMenuItem1.Image")));
            this.nouveauProjetToolStripMenuItem1.Name = "nouveauProjetToolStripMenuItem1";
            this.nouveauProjetToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.nouveauProjetToolStripMenuItem1.Size = new System.Drawing.Size(228, 22);
            this.nouveauProjetToolStripMenuItem1.Text = "Nouveau Projet";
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
            this.projectPropertiesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.projectPropertiesToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.projectPropertiesToolStripMenuItem.Text = "Propriétés du projet";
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
            this.ouvrirToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.ouvrirToolStripMenuItem1.Size = new System.Drawing.Size(228, 22);
            this.ouvrirToolStripMenuItem1.Text = "Ouvrir";
            this.ouvrirToolStripMenuItem1.Click += new System.EventHandler(this.ouvrirToolStripMenuItem_Click);
            // 
            // enregistrerToolStripMenuItem1
            // 
            this.enregistrerToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("enregistrerToolStripMenuItem1.Image")));
            this.enregistrerToolStripMenuItem1.Name = "enregistrerToolStripMenuItem1";
            this.enregistrerToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.enregistrerToolStripMenuItem1.Size = new System.Drawing.Size(228, 22);
            this.enregistrerToolStripMenuItem1.Text = "Enregistrer";
            this.enregistrerToolStripMenuItem1.Click += new System.EventHandler(this.enregistrerToolStripMenuItem_Click);
            // 
            // enregistrerSousToolStripMenuItem1
            // 
            this.enregistrerSousToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("enregistrerSousToolStripMenuItem1.Image")));
            this.enregistrerSousToolStripMenuItem1.Name = "enregistrerSousToolStripMenuItem1";
            this.enregistrerSousToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.enregistrerSousToolStripMenuItem1.Size = new System.Drawing.Size(228, 22);
            this.enregistrerSousToolStripMenuItem1.Text = "Enregistrer Sous...";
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
            this.quitterToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control)));
            this.quitterToolStripMenuItem1.Size = new System.Drawing.Size(228, 22);
            this.quitterToolStripMenuItem1.Text = "Quitter";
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
            this.addNewTypicalDayToolStripMenuItem,
            this.deleteSelectedTypicalDayToolStripMenuItem,
            this.editTypicalDayToolStripMenuItem,
            this.placeSelectedTypicalDAyInCalendarToolStripMenuItem,
            this.toolStripMenuItem2,
            this.addNewEventToolStripMenuItem,
            this.deleteEventToolStripMenuItem,
            this.editEventToolStripMenuItem,
            this.repeatEventToolStripMenuItem,
            this.zoomToolStripMenuItem,
            this.toolStripMenuItem3,
            this.deleteTypcialDayInSelectedDateToolStripMenuItem,
            this.repeatDateToolStripMenuItem,
            this.previousYearsToolStripMenuItem,
            this.nextYearsToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            this.editToolStripMenuItem.DropDownOpened += new System.EventHandler(this.editToolStripMenuItem_DropDownOpened);
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("undoToolStripMenuItem.Image")));
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control)));
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.undoToolStripMenuItem.Text = "Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.UndoStripButton_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("redoToolStripMenuItem.Image")));
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Control)));
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.redoToolStripMenuItem.Text = "Redo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.RedoStripButton_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(274, 6);
            // 
            // addNewTypicalDayToolStripMenuItem
            // 
            this.addNewTypicalDayToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addNewTypicalDayToolStripMenuItem.Image")));
            this.addNewTypicalDayToolStripMenuItem.Name = "addNewTypicalDayToolStripMenuItem";
            this.addNewTypicalDayToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this.addNewTypicalDayToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.addNewTypicalDayToolStripMenuItem.Text = "Add New Typical Day";
            this.addNewTypicalDayToolStripMenuItem.Click += new System.EventHandler(this.addNewTypicalDayToolStripMenuItem_Click);
            // 
            // deleteSelectedTypicalDayToolStripMenuItem
            // 
            this.deleteSelectedTypicalDayToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deleteSelectedTypicalDayToolStripMenuItem.Image")));
            this.deleteSelectedTypicalDayToolStripMenuItem.Name = "deleteSelectedTypicalDayToolStripMenuItem";
            this.deleteSelectedTypicalDayToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            this.deleteSelectedTypicalDayToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.deleteSelectedTypicalDayToolStripMenuItem.Text = "Delete Typical Day";
            this.deleteSelectedTypicalDayToolStripMenuItem.Click += new System.EventHandler(this.deleteSelectedTypicalDayToolStripMenuItem_Click);
            // 
            // editTypicalDayToolStripMenuItem
            // 
            this.editTypicalDayToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editTypicalDayToolStripMenuItem.Image")));
            this.editTypicalDayToolStripMenuItem.Name = "editTypicalDayToolStripMenuItem";
            this.editTypicalDayToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.editTypicalDayToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.editTypicalDayToolStripMenuItem.Text = "Edit Typical Day";
            this.editTypicalDayToolStripMenuItem.Click += new System.EventHandler(this.editTypicalDayToolStripMenuItem_Click);
            // 
            // placeSelectedTypicalDAyInCalendarToolStripMenuItem
            // 
            this.placeSelectedTypicalDAyInCalendarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("placeSelectedTypicalDAyInCalendarToolStripMenuItem.Image")));
            this.placeSelectedTypicalDAyInCalendarToolStripMenuItem.Name = "placeSelectedTypicalDAyInCalendarToolStripMenuItem";
            this.placeSelectedTypicalDAyInCalendarToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)
                        | System.Windows.Forms.Keys.Alt)));
            this.placeSelectedTypicalDAyInCalendarToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.placeSelectedTypicalDAyInCalendarToolStripMenuItem.Text = "Insert Typical Day in Calendar";
            this.placeSelectedTypicalDAyInCalendarToolStripMenuItem.Click += new System.EventHandler(this.placeSelectedTypicalDAyInCalendarToolStripMenuItem_Click);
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
            this.addNewEventToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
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
            this.editEventToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.editEventToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.editEventToolStripMenuItem.Text = "Edit Event";
            this.editEventToolStripMenuItem.Click += new System.EventHandler(this.editEventToolStripMenuItem_Click);
            // 
            // repeatEventToolStripMenuItem
            // 
            this.repeatEventToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("repeatEventToolStripMenuItem.Image")));
            this.repeatEventToolStripMenuItem.Name = "repeatEventToolStripMenuItem";
            this.repeatEventToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)
                        | System.Windows.Forms.Keys.Alt)));
            this.repeatEventToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.repeatEventToolStripMenuItem.Text = "Repeat Event";
            this.repeatEventToolStripMenuItem.Click += new System.EventHandler(this.repeatEventToolStripMenuItem_Click);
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
            this.repeatDateToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)
                        | System.Windows.Forms.Keys.Alt)));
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
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemViewTypicalDay,
            this.ToolStripMenuItemViewCalendar,
            this.toolStripMenuItem4,
            this.afficherLesPropriétésDévenementsToolStripMenuItem});
            this.viewToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("viewToolStripMenuItem.Image")));
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.viewToolStripMenuItem.Text = "Affichage";
            this.viewToolStripMenuItem.DropDownOpened += new System.EventHandler(this.viewToolStripMenuItem_DropDownOpened);
            // 
            // ToolStripMenuItemViewTypicalDay
            // 
            this.ToolStripMenuItemViewTypicalDay.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ToolStripMenuItemViewTypicalDay.Checked = true;
            this.ToolStripMenuItemViewTypicalDay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripMenuItemViewTypicalDay.Name = "ToolStripMenuItemViewTypicalDay";
            this.ToolStripMenuItemViewTypicalDay.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Alt)));
            this.ToolStripMenuItemViewTypicalDay.Size = new System.Drawing.Size(284, 22);
            this.ToolStripMenuItemViewTypicalDay.Text = "Mode d\'édition d\'une Journée Type";
            this.ToolStripMenuItemViewTypicalDay.Click += new System.EventHandler(this.toolStripButtonDayView_Click);
            // 
            // ToolStripMenuItemViewCalendar
            // 
            this.ToolStripMenuItemViewCalendar.Name = "ToolStripMenuItemViewCalendar";
            this.ToolStripMenuItemViewCalendar.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Alt)));
            this.ToolStripMenuItemViewCalendar.Size = new System.Drawing.Size(284, 22);
            this.ToolStripMenuItemViewCalendar.Text = "Mode d\'édition du Calendrier";
            this.ToolStripMenuItemViewCalendar.Click += new System.EventHandler(this.toolStripButtonCalendarView_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(281, 6);
            // 
            // afficherLesPropriétésDévenementsToolStripMenuItem
            // 
            this.afficherLesPropriétésDévenementsToolStripMenuItem.Name = "afficherLesPropriétésDévenementsToolStripMenuItem";
            this.afficherLesPropriétésDévenementsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton)
                        | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Alt)));
            this.afficherLesPropriétésDévenementsToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.afficherLesPropriétésDévenementsToolStripMenuItem.Text = "Afficher les Propriétés d\'évenements";
            this.afficherLesPropriétésDévenementsToolStripMenuItem.Click += new System.EventHandler(this.afficherLesPropriétésDévenementsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(117, 6);
            // 
            // languesToolStripMenuItem
            // 
            this.languesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultToolStripMenuItem,
            this.englishToolStripMenuItem,
            this.francaisToolStripMenuItem});
            this.languesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("languesToolStripMenuItem.Image")));
            this.languesToolStripMenuItem.Name = "languesToolStripMenuItem";
            this.languesToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.languesToolStripMenuItem.Text = "Langues";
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
            this.aideToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.aideToolStripMenuItem.Text = "Aide";
            // 
            // iDALHomePageToolStripMenuItem
            // 
            this.iDALHomePageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("iDALHomePageToolStripMenuItem.Image")));
            this.iDALHomePageToolStripMenuItem.Name = "iDALHomePageToolStripMenuItem";
            this.iDALHomePageToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.iDALHomePageToolStripMenuItem.Text = "&ID-AL Home Page";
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
            this.aProposDeToolStripMenuItem2.Text = "A propos de...";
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
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonDayView,
            this.toolStripButtonCalendarView});
            this.toolStrip2.Location = new System.Drawing.Point(245, 49);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Padding = new System.Windows.Forms.Padding(2, 0, 1, 0);
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(48, 663);
            this.toolStrip2.TabIndex = 15;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButtonDayView
            // 
            this.toolStripButtonDayView.Checked = true;
            this.toolStripButtonDayView.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripButtonDayView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDayView.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDayView.Image")));
            this.toolStripButtonDayView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDayView.Name = "toolStripButtonDayView";
            this.toolStripButtonDayView.Size = new System.Drawing.Size(44, 20);
            this.toolStripButtonDayView.Text = "Afficher le mode d\'édition d\'une journée type";
            this.toolStripButtonDayView.Click += new System.EventHandler(this.toolStripButtonDayView_Click);
            // 
            // toolStripButtonCalendarView
            // 
            this.toolStripButtonCalendarView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCalendarView.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCalendarView.Image")));
            this.toolStripButtonCalendarView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCalendarView.Name = "toolStripButtonCalendarView";
            this.toolStripButtonCalendarView.Size = new System.Drawing.Size(44, 20);
            this.toolStripButtonCalendarView.Text = "Afficher le mode d\'édition du calendrier";
            this.toolStripButtonCalendarView.Click += new System.EventHandler(this.toolStripButtonCalendarView_Click);
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitter2.Enabled = false;
            this.splitter2.Location = new System.Drawing.Point(293, 49);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(1, 663);
            this.splitter2.TabIndex = 16;
            this.splitter2.TabStop = false;
            // 
            // DeviceXMLdataSet
            // 
            this.DeviceXMLdataSet.DataSetName = "NewDataSet";
            // 
            // customDailyScheduler1
            // 
            this.customDailyScheduler1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.customDailyScheduler1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customDailyScheduler1.Location = new System.Drawing.Point(294, 49);
            this.customDailyScheduler1.Margin = new System.Windows.Forms.Padding(1);
            this.customDailyScheduler1.Name = "customDailyScheduler1";
            this.customDailyScheduler1.SelectedEvent = null;
            this.customDailyScheduler1.Size = new System.Drawing.Size(722, 663);
            this.customDailyScheduler1.TabIndex = 18;
            // 
            // customMultiCalendar1
            // 
            this.customMultiCalendar1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.customMultiCalendar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customMultiCalendar1.Location = new System.Drawing.Point(294, 49);
            this.customMultiCalendar1.Margin = new System.Windows.Forms.Padding(1);
            this.customMultiCalendar1.Name = "customMultiCalendar1";
            this.customMultiCalendar1.Size = new System.Drawing.Size(722, 663);
            this.customMultiCalendar1.TabIndex = 17;
            // 
            // customTypicalDayList1
            // 
            this.customTypicalDayList1.CustomDailyScheduler = this.customDailyScheduler1;
            this.customTypicalDayList1.CustomMultiCalendar = this.customMultiCalendar1;
            this.customTypicalDayList1.Dock = System.Windows.Forms.DockStyle.Left;
            this.customTypicalDayList1.Location = new System.Drawing.Point(0, 49);
            this.customTypicalDayList1.Name = "customTypicalDayList1";
            this.customTypicalDayList1.ShowTitle = true;
            this.customTypicalDayList1.ShowToolMenu = true;
            this.customTypicalDayList1.Size = new System.Drawing.Size(242, 663);
            this.customTypicalDayList1.TabIndex = 10;
            this.customTypicalDayList1.TypicalDayMax = TM3_Max_TypicalDay;
            // 
            // MainForm
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.customDailyScheduler1);
            this.Controls.Add(this.customMultiCalendar1);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.customTypicalDayList1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scheduler 2.0";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeviceXMLdataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Assembly Attribute Accessors

        public string AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    System.Reflection.AssemblyTitleAttribute titleAttribute = (System.Reflection.AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public string AssemblyDescription
        {
            get
            {
                // Get all Description attributes on this assembly
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyDescriptionAttribute), false);
                // If there aren't any Description attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Description attribute, return its value
                return ((System.Reflection.AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                // Get all Product attributes on this assembly
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);
                // If there aren't any Product attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Product attribute, return its value
                return ((System.Reflection.AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                // Get all Copyright attributes on this assembly
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false);
                // If there aren't any Copyright attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Copyright attribute, return its value
                return ((System.Reflection.AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                // Get all Company attributes on this assembly
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCompanyAttribute), false);
                // If there aren't any Company attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Company attribute, return its value
                return ((System.Reflection.AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nouveauProjetToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem ouvrirToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem enregistrerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem enregistrerSousToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem quitterToolStripMenuItem1;
        private CustomTypicalDayList customTypicalDayList1;
        private System.Windows.Forms.ToolStripMenuItem aideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aProposDeToolStripMenuItem2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripButton NewProjecttoolStripButton;
        private System.Windows.Forms.ToolStripButton OpentoolStripButton;
        private System.Windows.Forms.ToolStripButton SavetoolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defaultToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem francaisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem projectPropertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButtonDayView;
        private System.Windows.Forms.ToolStripButton toolStripButtonCalendarView;
        private CustomMultiCalendar customMultiCalendar1;
        private CustomDailyScheduler customDailyScheduler1;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemViewTypicalDay;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemViewCalendar;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem iDALHomePageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contactTechnicalSupportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addNewTypicalDayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteSelectedTypicalDayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem placeSelectedTypicalDAyInCalendarToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem addNewEventToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteEventToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem repeatEventToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem deleteTypcialDayInSelectedDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem previousYearsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nextYearsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem repeatDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomToolStripMenuItemZoomMore;
        private System.Windows.Forms.ToolStripMenuItem zoomToolStripMenuItemZoomLess;
        private System.Windows.Forms.ToolStripMenuItem editEventToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem afficherLesPropriétésDévenementsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editTypicalDayToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton UndoStripButton;
        private System.Windows.Forms.ToolStripButton RedoStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile5;
        private System.Data.DataSet DeviceXMLdataSet;
    }
}
