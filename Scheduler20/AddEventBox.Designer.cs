namespace WindowsFormsApplication1
{
    internal partial class AddEventBox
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
            this.tableLayoutPanelTime = new System.Windows.Forms.TableLayoutPanel();
            this.labelTimecode = new System.Windows.Forms.Label();
            this.numericUpDownHH = new System.Windows.Forms.NumericUpDown();
            this.labelTimeSeparator = new System.Windows.Forms.Label();
            this.numericUpDownMM = new System.Windows.Forms.NumericUpDown();
            this.checkBoxPriority = new System.Windows.Forms.CheckBox();
            this.buttonColor = new System.Windows.Forms.Button();
            this.labelCommand = new System.Windows.Forms.Label();
            this.customCmdViewControl1 = new WindowsFormsApplication1.CustomCmdViewControl();
            this.tableLayoutPanelCmd = new System.Windows.Forms.TableLayoutPanel();
            this.labelCommandName = new System.Windows.Forms.Label();
            this.comboBoxCommand = new System.Windows.Forms.ComboBox();
            this.labelValue = new System.Windows.Forms.Label();
            this.panelValue = new System.Windows.Forms.Panel();
            this.comboBoxValue = new System.Windows.Forms.ComboBox();
            this.numericUpDownValue = new System.Windows.Forms.NumericUpDown();
            this.labelOption = new System.Windows.Forms.Label();
            this.panelOption = new System.Windows.Forms.Panel();
            this.comboBoxOption = new System.Windows.Forms.ComboBox();
            this.numericUpDownOption = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanelCmdButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonAddCmd = new System.Windows.Forms.Button();
            this.buttonDeleteCmd = new System.Windows.Forms.Button();
            this.panelComments = new System.Windows.Forms.Panel();
            this.textBoxComments = new System.Windows.Forms.TextBox();
            this.labelComments = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelTime.SuspendLayout();
            this.tableLayoutPanelCmd.SuspendLayout();
            this.panelValue.SuspendLayout();
            this.panelOption.SuspendLayout();
            this.tableLayoutPanelCmdButtons.SuspendLayout();
            this.panelComments.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOption)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelTime, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.checkBoxPriority, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.buttonColor, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.labelCommand, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.customCmdViewControl1, 0, 4);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelCmd, 0, 5);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelCmdButtons, 0, 6);
            this.tableLayoutPanelMain.Controls.Add(this.panelComments, 0, 7);
            this.tableLayoutPanelMain.Controls.Add(this.panel1, 0, 8);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(9, 9);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 9;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(326, 502);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // tableLayoutPanelTime
            // 
            this.tableLayoutPanelTime.ColumnCount = 4;
            this.tableLayoutPanelTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanelTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanelTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelTime.Controls.Add(this.labelTimecode, 0, 0);
            this.tableLayoutPanelTime.Controls.Add(this.numericUpDownHH, 1, 0);
            this.tableLayoutPanelTime.Controls.Add(this.labelTimeSeparator, 2, 0);
            this.tableLayoutPanelTime.Controls.Add(this.numericUpDownMM, 3, 0);
            this.tableLayoutPanelTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTime.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelTime.Name = "tableLayoutPanelTime";
            this.tableLayoutPanelTime.RowCount = 1;
            this.tableLayoutPanelTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTime.TabIndex = 0;
            // 
            // labelTimecode
            // 
            this.labelTimecode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTimecode.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelTimecode.Name = "labelTimecode";
            this.labelTimecode.TabIndex = 0;
            this.labelTimecode.Text = "Time :";
            this.labelTimecode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownHH
            // 
            this.numericUpDownHH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownHH.Maximum = new decimal(new int[] {23, 0, 0, 0});
            this.numericUpDownHH.Name = "numericUpDownHH";
            this.numericUpDownHH.TabIndex = 1;
            // 
            // labelTimeSeparator
            // 
            this.labelTimeSeparator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTimeSeparator.Margin = new System.Windows.Forms.Padding(0);
            this.labelTimeSeparator.Name = "labelTimeSeparator";
            this.labelTimeSeparator.TabIndex = 2;
            this.labelTimeSeparator.Text = ":";
            this.labelTimeSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownMM
            // 
            this.numericUpDownMM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownMM.Maximum = new decimal(new int[] {59, 0, 0, 0});
            this.numericUpDownMM.Name = "numericUpDownMM";
            this.numericUpDownMM.TabIndex = 3;
            // 
            // checkBoxPriority
            // 
            this.checkBoxPriority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxPriority.Name = "checkBoxPriority";
            this.checkBoxPriority.TabIndex = 1;
            this.checkBoxPriority.Text = "Priority";
            this.checkBoxPriority.UseVisualStyleBackColor = true;
            // 
            // buttonColor
            // 
            this.buttonColor.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonColor.ForeColor = System.Drawing.Color.White;
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.TabIndex = 2;
            this.buttonColor.Text = "Color";
            this.buttonColor.UseVisualStyleBackColor = false;
            this.buttonColor.BackColorChanged += new System.EventHandler(this.buttonColor_BackColorChanged);
            this.buttonColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // labelCommand
            // 
            this.labelCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCommand.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelCommand.Name = "labelCommand";
            this.labelCommand.TabIndex = 3;
            this.labelCommand.Text = "Commands :";
            this.labelCommand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // customCmdViewControl1
            // 
            this.customCmdViewControl1.ColumnSizeTable = new float[] {
        50F,
        25F};
            this.customCmdViewControl1.ColumnTextAlignment = System.Drawing.StringAlignment.Center;
            this.customCmdViewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customCmdViewControl1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.customCmdViewControl1.LigneColorA = System.Drawing.Color.White;
            this.customCmdViewControl1.LigneColorB = System.Drawing.Color.WhiteSmoke;
            this.customCmdViewControl1.LigneColorSelected = System.Drawing.Color.Gainsboro;
            this.customCmdViewControl1.Name = "customCmdViewControl1";
            this.customCmdViewControl1.SelectedRow = true;
            this.customCmdViewControl1.SetTitleBackGroundColor = System.Drawing.SystemColors.ControlDark;
            this.customCmdViewControl1.ShowTitlePanel = true;
            this.customCmdViewControl1.Size = new System.Drawing.Size(320, 150);
            this.customCmdViewControl1.TabIndex = 4;
            this.customCmdViewControl1.TitleColumnTable = new string[] {
        "Command",
        "Value",
        "Option"};
            // 
            // tableLayoutPanelCmd
            // 
            this.tableLayoutPanelCmd.ColumnCount = 2;
            this.tableLayoutPanelCmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanelCmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanelCmd.Controls.Add(this.labelCommandName, 0, 0);
            this.tableLayoutPanelCmd.Controls.Add(this.comboBoxCommand, 1, 0);
            this.tableLayoutPanelCmd.Controls.Add(this.labelValue, 0, 1);
            this.tableLayoutPanelCmd.Controls.Add(this.panelValue, 1, 1);
            this.tableLayoutPanelCmd.Controls.Add(this.labelOption, 0, 2);
            this.tableLayoutPanelCmd.Controls.Add(this.panelOption, 1, 2);
            this.tableLayoutPanelCmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelCmd.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelCmd.Name = "tableLayoutPanelCmd";
            this.tableLayoutPanelCmd.RowCount = 3;
            this.tableLayoutPanelCmd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanelCmd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanelCmd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanelCmd.TabIndex = 5;
            // 
            // labelCommandName
            // 
            this.labelCommandName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCommandName.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelCommandName.Name = "labelCommandName";
            this.labelCommandName.TabIndex = 0;
            this.labelCommandName.Text = "Command :";
            this.labelCommandName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxCommand
            // 
            this.comboBoxCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxCommand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCommand.FormattingEnabled = true;
            this.comboBoxCommand.Name = "comboBoxCommand";
            this.comboBoxCommand.TabIndex = 1;
            this.comboBoxCommand.SelectedIndexChanged += new System.EventHandler(this.comboBoxCommand_SelectedIndexChanged);
            // 
            // labelValue
            // 
            this.labelValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValue.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelValue.Name = "labelValue";
            this.labelValue.TabIndex = 2;
            this.labelValue.Text = "Value :";
            this.labelValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelValue
            // 
            this.panelValue.Controls.Add(this.numericUpDownValue);
            this.panelValue.Controls.Add(this.comboBoxValue);
            this.panelValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelValue.Margin = new System.Windows.Forms.Padding(0);
            this.panelValue.Name = "panelValue";
            this.panelValue.TabIndex = 3;
            // 
            // comboBoxValue
            // 
            this.comboBoxValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBoxValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxValue.FormattingEnabled = true;
            this.comboBoxValue.Margin = new System.Windows.Forms.Padding(3);
            this.comboBoxValue.Name = "comboBoxValue";
            this.comboBoxValue.TabIndex = 0;
            // 
            // numericUpDownValue
            // 
            this.numericUpDownValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.numericUpDownValue.Name = "numericUpDownValue";
            this.numericUpDownValue.TabIndex = 1;
            // 
            // labelOption
            // 
            this.labelOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOption.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelOption.Name = "labelOption";
            this.labelOption.TabIndex = 4;
            this.labelOption.Text = "Option :";
            this.labelOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelOption
            // 
            this.panelOption.Controls.Add(this.numericUpDownOption);
            this.panelOption.Controls.Add(this.comboBoxOption);
            this.panelOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOption.Margin = new System.Windows.Forms.Padding(0);
            this.panelOption.Name = "panelOption";
            this.panelOption.TabIndex = 5;
            // 
            // comboBoxOption
            // 
            this.comboBoxOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBoxOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOption.FormattingEnabled = true;
            this.comboBoxOption.Name = "comboBoxOption";
            this.comboBoxOption.TabIndex = 0;
            // 
            // numericUpDownOption
            // 
            this.numericUpDownOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.numericUpDownOption.Name = "numericUpDownOption";
            this.numericUpDownOption.TabIndex = 1;
            // 
            // tableLayoutPanelCmdButtons
            // 
            this.tableLayoutPanelCmdButtons.ColumnCount = 2;
            this.tableLayoutPanelCmdButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelCmdButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelCmdButtons.Controls.Add(this.buttonAddCmd, 0, 0);
            this.tableLayoutPanelCmdButtons.Controls.Add(this.buttonDeleteCmd, 1, 0);
            this.tableLayoutPanelCmdButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelCmdButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelCmdButtons.Name = "tableLayoutPanelCmdButtons";
            this.tableLayoutPanelCmdButtons.RowCount = 1;
            this.tableLayoutPanelCmdButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelCmdButtons.TabIndex = 6;
            // 
            // buttonAddCmd
            // 
            this.buttonAddCmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonAddCmd.Name = "buttonAddCmd";
            this.buttonAddCmd.TabIndex = 0;
            this.buttonAddCmd.Text = "Add";
            this.buttonAddCmd.UseVisualStyleBackColor = true;
            this.buttonAddCmd.Click += new System.EventHandler(this.buttonAddCmd_Click);
            // 
            // buttonDeleteCmd
            // 
            this.buttonDeleteCmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonDeleteCmd.Name = "buttonDeleteCmd";
            this.buttonDeleteCmd.TabIndex = 1;
            this.buttonDeleteCmd.Text = "Delete";
            this.buttonDeleteCmd.UseVisualStyleBackColor = true;
            this.buttonDeleteCmd.Click += new System.EventHandler(this.buttonDeleteCmd_Click);
            // 
            // panelComments
            // 
            this.panelComments.Controls.Add(this.textBoxComments);
            this.panelComments.Controls.Add(this.labelComments);
            this.panelComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelComments.Name = "panelComments";
            this.panelComments.TabIndex = 7;
            // 
            // textBoxComments
            // 
            this.textBoxComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxComments.Multiline = true;
            this.textBoxComments.Name = "textBoxComments";
            this.textBoxComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxComments.TabIndex = 1;
            // 
            // labelComments
            // 
            this.labelComments.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelComments.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelComments.MaximumSize = new System.Drawing.Size(0, 17);
            this.labelComments.Name = "labelComments";
            this.labelComments.Size = new System.Drawing.Size(320, 17);
            this.labelComments.TabIndex = 0;
            this.labelComments.Text = "Comments :";
            this.labelComments.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.OkButton);
            this.panel1.Controls.Add(this.CancelButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 8;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "&OK";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 1;
            this.CancelButton.Text = "&Annuler";
            // 
            // AddEventBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 520);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddEventBox";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "...";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelTime.ResumeLayout(false);
            this.tableLayoutPanelCmd.ResumeLayout(false);
            this.panelValue.ResumeLayout(false);
            this.panelOption.ResumeLayout(false);
            this.tableLayoutPanelCmdButtons.ResumeLayout(false);
            this.panelComments.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOption)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTime;
        private System.Windows.Forms.Label labelTimecode;
        private System.Windows.Forms.NumericUpDown numericUpDownHH;
        private System.Windows.Forms.Label labelTimeSeparator;
        private System.Windows.Forms.NumericUpDown numericUpDownMM;
        private System.Windows.Forms.CheckBox checkBoxPriority;
        private System.Windows.Forms.Button buttonColor;
        private System.Windows.Forms.Label labelCommand;
        private CustomCmdViewControl customCmdViewControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCmd;
        private System.Windows.Forms.Label labelCommandName;
        private System.Windows.Forms.ComboBox comboBoxCommand;
        private System.Windows.Forms.Label labelValue;
        private System.Windows.Forms.Panel panelValue;
        private System.Windows.Forms.ComboBox comboBoxValue;
        private System.Windows.Forms.NumericUpDown numericUpDownValue;
        private System.Windows.Forms.Label labelOption;
        private System.Windows.Forms.Panel panelOption;
        private System.Windows.Forms.ComboBox comboBoxOption;
        private System.Windows.Forms.NumericUpDown numericUpDownOption;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCmdButtons;
        private System.Windows.Forms.Button buttonAddCmd;
        private System.Windows.Forms.Button buttonDeleteCmd;
        private System.Windows.Forms.Panel panelComments;
        public System.Windows.Forms.TextBox textBoxComments;
        private System.Windows.Forms.Label labelComments;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button OkButton;
        private new System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
