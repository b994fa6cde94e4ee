namespace WindowsFormsApplication1
{
    partial class CustomTypicalDayList
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomTypicalDayList));
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelComments = new System.Windows.Forms.TableLayoutPanel();
            this.labelCommentsList = new System.Windows.Forms.Label();
            this.labelComments = new System.Windows.Forms.Label();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ListZone = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAddTypicalDay = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteTypcialDay = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddInMultiCalendar = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelComments.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelComments, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.TitleLabel, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.toolStrip1, 0, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 4;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(385, 485);
            this.tableLayoutPanelMain.TabIndex = 1;
            // 
            // tableLayoutPanelComments
            // 
            this.tableLayoutPanelComments.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelComments.ColumnCount = 1;
            this.tableLayoutPanelComments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelComments.Controls.Add(this.labelCommentsList, 0, 1);
            this.tableLayoutPanelComments.Controls.Add(this.labelComments, 0, 0);
            this.tableLayoutPanelComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelComments.Location = new System.Drawing.Point(0, 374);
            this.tableLayoutPanelComments.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelComments.Name = "tableLayoutPanelComments";
            this.tableLayoutPanelComments.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanelComments.RowCount = 2;
            this.tableLayoutPanelComments.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelComments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelComments.Size = new System.Drawing.Size(385, 111);
            this.tableLayoutPanelComments.TabIndex = 6;
            // 
            // labelCommentsList
            // 
            this.labelCommentsList.AutoSize = true;
            this.labelCommentsList.Enabled = false;
            this.labelCommentsList.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelCommentsList.Location = new System.Drawing.Point(3, 13);
            this.labelCommentsList.Name = "labelCommentsList";
            this.labelCommentsList.Size = new System.Drawing.Size(16, 13);
            this.labelCommentsList.TabIndex = 2;
            this.labelCommentsList.Text = "...";
            // 
            // labelComments
            // 
            this.labelComments.AutoSize = true;
            this.labelComments.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelComments.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelComments.Location = new System.Drawing.Point(3, 0);
            this.labelComments.Name = "labelComments";
            this.labelComments.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelComments.Size = new System.Drawing.Size(379, 13);
            this.labelComments.TabIndex = 1;
            this.labelComments.Text = "Comments :";
            this.labelComments.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.BackColor = System.Drawing.Color.DodgerBlue;
            this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleLabel.ForeColor = System.Drawing.Color.White;
            this.TitleLabel.Location = new System.Drawing.Point(0, 0);
            this.TitleLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Padding = new System.Windows.Forms.Padding(2);
            this.TitleLabel.Size = new System.Drawing.Size(385, 17);
            this.TitleLabel.TabIndex = 1;
            this.TitleLabel.Text = "Journées Type";
            this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.ListZone);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 42);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(385, 331);
            this.panel1.TabIndex = 3;
            // 
            // ListZone
            // 
            this.ListZone.BackColor = System.Drawing.Color.White;
            this.ListZone.Dock = System.Windows.Forms.DockStyle.Top;
            this.ListZone.Location = new System.Drawing.Point(0, 0);
            this.ListZone.Margin = new System.Windows.Forms.Padding(1);
            this.ListZone.Name = "ListZone";
            this.ListZone.Size = new System.Drawing.Size(385, 20);
            this.ListZone.TabIndex = 0;
            this.ListZone.Paint += new System.Windows.Forms.PaintEventHandler(this.ListZone_Paint);
            this.ListZone.DragOver += new System.Windows.Forms.DragEventHandler(this.ListZone_DragOver);
            this.ListZone.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListZone_DragDrop);
            this.ListZone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListZone_MouseDown);
            this.ListZone.DragLeave += new System.EventHandler(this.ListZone_DragLeave);
            this.ListZone.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListZone_MouseUp);
            this.ListZone.DragEnter += new System.Windows.Forms.DragEventHandler(this.ListZone_DragEnter);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddTypicalDay,
            this.toolStripButtonDeleteTypcialDay,
            this.toolStripButtonEdit,
            this.toolStripButtonAddInMultiCalendar});
            this.toolStrip1.Location = new System.Drawing.Point(0, 17);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(385, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonAddTypicalDay
            // 
            this.toolStripButtonAddTypicalDay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddTypicalDay.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddTypicalDay.Image")));
            this.toolStripButtonAddTypicalDay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddTypicalDay.Name = "toolStripButtonAddTypicalDay";
            this.toolStripButtonAddTypicalDay.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddTypicalDay.Text = "Ajouter";
            // 
            // toolStripButtonDeleteTypcialDay
            // 
            this.toolStripButtonDeleteTypcialDay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDeleteTypcialDay.Enabled = false;
            this.toolStripButtonDeleteTypcialDay.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDeleteTypcialDay.Image")));
            this.toolStripButtonDeleteTypcialDay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteTypcialDay.Name = "toolStripButtonDeleteTypcialDay";
            this.toolStripButtonDeleteTypcialDay.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDeleteTypcialDay.Text = "Supprimer";
            // 
            // toolStripButtonEdit
            // 
            this.toolStripButtonEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonEdit.Enabled = false;
            this.toolStripButtonEdit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEdit.Image")));
            this.toolStripButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonEdit.Text = "toolStripButton1";
            // 
            // toolStripButtonAddInMultiCalendar
            // 
            this.toolStripButtonAddInMultiCalendar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddInMultiCalendar.Enabled = false;
            this.toolStripButtonAddInMultiCalendar.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddInMultiCalendar.Image")));
            this.toolStripButtonAddInMultiCalendar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddInMultiCalendar.Name = "toolStripButtonAddInMultiCalendar";
            this.toolStripButtonAddInMultiCalendar.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddInMultiCalendar.Text = "Supprimer";
            // 
            // CustomTypicalDayList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.DoubleBuffered = true;
            this.Name = "CustomTypicalDayList";
            this.Size = new System.Drawing.Size(385, 485);
            this.EnabledChanged += new System.EventHandler(this.CustomTypicalDayList_EnabledChanged);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanelComments.ResumeLayout(false);
            this.tableLayoutPanelComments.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.Label TitleLabel;
        public System.Windows.Forms.ToolStripButton toolStripButtonAddTypicalDay;
        public System.Windows.Forms.ToolStripButton toolStripButtonDeleteTypcialDay;
        private System.Windows.Forms.Label labelCommentsList;
        private System.Windows.Forms.Label labelComments;
        public System.Windows.Forms.ToolStripButton toolStripButtonAddInMultiCalendar;
        public System.Windows.Forms.ToolStripButton toolStripButtonEdit;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanelComments;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        public System.Windows.Forms.Panel ListZone;

        // Permet de récupérer le nom du programme dans la section <AssemblyInfo> du projet
        public string AssemblyTitle
        {
            get
            {
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    System.Reflection.AssemblyTitleAttribute titleAttribute = (System.Reflection.AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            }
        }
    }
}
