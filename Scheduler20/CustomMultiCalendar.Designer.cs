namespace WindowsFormsApplication1
{
    partial class CustomMultiCalendar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomMultiCalendar));
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonPreviousYear = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonNextYear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDeleteTypcialDay = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRepeat = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanelCalendars = new System.Windows.Forms.TableLayoutPanel();
            this.labelSelectedDates = new System.Windows.Forms.Label();
            this.tableLayoutPanelMain.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.toolStrip1, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelCalendars, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.labelSelectedDates, 0, 2);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(722, 663);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonPreviousYear,
            this.toolStripButtonNextYear,
            this.toolStripSeparator1,
            this.toolStripButtonDeleteTypcialDay,
            this.toolStripButtonRepeat});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(722, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonPreviousYear
            // 
            this.toolStripButtonPreviousYear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPreviousYear.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPreviousYear.Image")));
            this.toolStripButtonPreviousYear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviousYear.Name = "toolStripButtonPreviousYear";
            this.toolStripButtonPreviousYear.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPreviousYear.Text = "Previous Year";
            this.toolStripButtonPreviousYear.Click += new System.EventHandler(this.toolStripButtonPreviousYear_Click);
            // 
            // toolStripButtonNextYear
            // 
            this.toolStripButtonNextYear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNextYear.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNextYear.Image")));
            this.toolStripButtonNextYear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNextYear.Name = "toolStripButtonNextYear";
            this.toolStripButtonNextYear.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonNextYear.Text = "Next Year";
            this.toolStripButtonNextYear.Click += new System.EventHandler(this.toolStripButtonNextYear_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonDeleteTypcialDay
            // 
            this.toolStripButtonDeleteTypcialDay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDeleteTypcialDay.Enabled = false;
            this.toolStripButtonDeleteTypcialDay.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDeleteTypcialDay.Image")));
            this.toolStripButtonDeleteTypcialDay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteTypcialDay.Name = "toolStripButtonDeleteTypcialDay";
            this.toolStripButtonDeleteTypcialDay.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDeleteTypcialDay.Text = "Delete";
            // 
            // toolStripButtonRepeat
            // 
            this.toolStripButtonRepeat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRepeat.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRepeat.Image")));
            this.toolStripButtonRepeat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRepeat.Name = "toolStripButtonRepeat";
            this.toolStripButtonRepeat.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRepeat.Text = "Repeat";
            // 
            // tableLayoutPanelCalendars
            // 
            this.tableLayoutPanelCalendars.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tableLayoutPanelCalendars.ColumnCount = 4;
            this.tableLayoutPanelCalendars.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelCalendars.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelCalendars.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelCalendars.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelCalendars.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelCalendars.Location = new System.Drawing.Point(0, 25);
            this.tableLayoutPanelCalendars.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelCalendars.Name = "tableLayoutPanelCalendars";
            this.tableLayoutPanelCalendars.RowCount = 3;
            this.tableLayoutPanelCalendars.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelCalendars.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelCalendars.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelCalendars.Size = new System.Drawing.Size(722, 621);
            this.tableLayoutPanelCalendars.TabIndex = 1;
            // 
            // labelSelectedDates
            // 
            this.labelSelectedDates.AutoSize = true;
            this.labelSelectedDates.BackColor = System.Drawing.Color.White;
            this.labelSelectedDates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSelectedDates.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelSelectedDates.Location = new System.Drawing.Point(0, 646);
            this.labelSelectedDates.Margin = new System.Windows.Forms.Padding(0);
            this.labelSelectedDates.Name = "labelSelectedDates";
            this.labelSelectedDates.Padding = new System.Windows.Forms.Padding(2);
            this.labelSelectedDates.Size = new System.Drawing.Size(722, 17);
            this.labelSelectedDates.TabIndex = 2;
            this.labelSelectedDates.Text = "...";
            // 
            // CustomMultiCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.DoubleBuffered = true;
            this.Name = "CustomMultiCalendar";
            this.Size = new System.Drawing.Size(722, 663);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label labelSelectedDates;
        public System.Windows.Forms.ToolStripButton toolStripButtonPreviousYear;
        public System.Windows.Forms.ToolStripButton toolStripButtonNextYear;
        public System.Windows.Forms.ToolStripButton toolStripButtonDeleteTypcialDay;
        public System.Windows.Forms.ToolStripButton toolStripButtonRepeat;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanelCalendars;
    }
}
