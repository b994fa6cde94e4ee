namespace WindowsFormsApplication1
{
    internal partial class RepeatSelectBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.labelEvery = new System.Windows.Forms.Label();
            this.numericUpDownPeriod = new System.Windows.Forms.NumericUpDown();
            this.labelDays = new System.Windows.Forms.Label();
            this.labelUntil = new System.Windows.Forms.Label();
            this.dateTimePickerUntil = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.tableLayoutPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPeriod)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 3;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMain.Controls.Add(this.labelEvery, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.numericUpDownPeriod, 1, 0);
            this.tableLayoutPanelMain.Controls.Add(this.labelDays, 2, 0);
            this.tableLayoutPanelMain.Controls.Add(this.labelUntil, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.dateTimePickerUntil, 1, 1);
            this.tableLayoutPanelMain.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanelMain.SetColumnSpan(this.dateTimePickerUntil, 2);
            this.tableLayoutPanelMain.SetColumnSpan(this.panel1, 3);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(9, 9);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(276, 92);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // labelEvery
            // 
            this.labelEvery.AutoSize = true;
            this.labelEvery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEvery.Location = new System.Drawing.Point(3, 0);
            this.labelEvery.Name = "labelEvery";
            this.labelEvery.Size = new System.Drawing.Size(40, 28);
            this.labelEvery.TabIndex = 0;
            this.labelEvery.Text = "Every";
            this.labelEvery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownPeriod
            // 
            this.numericUpDownPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownPeriod.Location = new System.Drawing.Point(49, 3);
            this.numericUpDownPeriod.Maximum = new decimal(new int[] {
            366,
            0,
            0,
            0});
            this.numericUpDownPeriod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPeriod.Name = "numericUpDownPeriod";
            this.numericUpDownPeriod.Size = new System.Drawing.Size(170, 20);
            this.numericUpDownPeriod.TabIndex = 1;
            this.numericUpDownPeriod.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // labelDays
            // 
            this.labelDays.AutoSize = true;
            this.labelDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDays.Location = new System.Drawing.Point(225, 0);
            this.labelDays.Name = "labelDays";
            this.labelDays.Size = new System.Drawing.Size(48, 28);
            this.labelDays.TabIndex = 2;
            this.labelDays.Text = "day(s)";
            this.labelDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUntil
            // 
            this.labelUntil.AutoSize = true;
            this.labelUntil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUntil.Location = new System.Drawing.Point(3, 28);
            this.labelUntil.Name = "labelUntil";
            this.labelUntil.Size = new System.Drawing.Size(40, 28);
            this.labelUntil.TabIndex = 3;
            this.labelUntil.Text = "Until";
            this.labelUntil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePickerUntil
            // 
            this.dateTimePickerUntil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateTimePickerUntil.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerUntil.Location = new System.Drawing.Point(49, 31);
            this.dateTimePickerUntil.Name = "dateTimePickerUntil";
            this.dateTimePickerUntil.Size = new System.Drawing.Size(224, 20);
            this.dateTimePickerUntil.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.OkButton);
            this.panel1.Controls.Add(this.CancelButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 66);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(270, 23);
            this.panel1.TabIndex = 5;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.OkButton.Location = new System.Drawing.Point(120, 0);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 6;
            this.OkButton.Text = "&OK";
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.CancelButton.Location = new System.Drawing.Point(195, 0);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 7;
            this.CancelButton.Text = "&Cancel";
            // 
            // RepeatSelectBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 110);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RepeatSelectBox";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "...";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPeriod)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Label labelEvery;
        public System.Windows.Forms.NumericUpDown numericUpDownPeriod;
        private System.Windows.Forms.Label labelDays;
        private System.Windows.Forms.Label labelUntil;
        public System.Windows.Forms.DateTimePicker dateTimePickerUntil;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button OkButton;
        private new System.Windows.Forms.Button CancelButton;
    }
}
