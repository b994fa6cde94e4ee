namespace WindowsFormsApplication1
{
    internal partial class ProjectPropertiesBox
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.panelProjectName = new System.Windows.Forms.Panel();
            this.textBoxProjectName = new System.Windows.Forms.TextBox();
            this.labelProjectName = new System.Windows.Forms.Label();
            this.panelDeviceName = new System.Windows.Forms.Panel();
            this.textBoxDeviceName = new System.Windows.Forms.TextBox();
            this.labelDeviceName = new System.Windows.Forms.Label();
            this.panelAuthor = new System.Windows.Forms.Panel();
            this.textBoxAuthor = new System.Windows.Forms.TextBox();
            this.labelAuthor = new System.Windows.Forms.Label();
            this.panelClient = new System.Windows.Forms.Panel();
            this.textBoxClient = new System.Windows.Forms.TextBox();
            this.labelClient = new System.Windows.Forms.Label();
            this.panelCreationDate = new System.Windows.Forms.Panel();
            this.dateTimePickerCreationDate = new System.Windows.Forms.DateTimePicker();
            this.labelCreationDate = new System.Windows.Forms.Label();
            this.panelComments = new System.Windows.Forms.Panel();
            this.textBoxComments = new System.Windows.Forms.TextBox();
            this.labelComments = new System.Windows.Forms.Label();
            this.tableLayoutPanelMain.SuspendLayout();
            this.panelProjectName.SuspendLayout();
            this.panelDeviceName.SuspendLayout();
            this.panelAuthor.SuspendLayout();
            this.panelClient.SuspendLayout();
            this.panelCreationDate.SuspendLayout();
            this.panelComments.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.panelProjectName, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.panelDeviceName, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.panelAuthor, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.panelClient, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.panelCreationDate, 0, 4);
            this.tableLayoutPanelMain.Controls.Add(this.panelComments, 0, 5);
            this.tableLayoutPanelMain.Controls.Add(this.panel1, 0, 6);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(9, 9);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 7;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(296, 394);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.OkButton);
            this.panel1.Controls.Add(this.CancelButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 368);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(290, 23);
            this.panel1.TabIndex = 6;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.OkButton.Location = new System.Drawing.Point(140, 0);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "&OK";
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.CancelButton.Location = new System.Drawing.Point(215, 0);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 1;
            this.CancelButton.Text = "Cancel";
            // 
            // panelProjectName
            // 
            this.panelProjectName.Controls.Add(this.textBoxProjectName);
            this.panelProjectName.Controls.Add(this.labelProjectName);
            this.panelProjectName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProjectName.Location = new System.Drawing.Point(3, 3);
            this.panelProjectName.Name = "panelProjectName";
            this.panelProjectName.Size = new System.Drawing.Size(290, 37);
            this.panelProjectName.TabIndex = 0;
            // 
            // textBoxProjectName
            // 
            this.textBoxProjectName.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBoxProjectName.Location = new System.Drawing.Point(0, 17);
            this.textBoxProjectName.MaxLength = 128;
            this.textBoxProjectName.Name = "textBoxProjectName";
            this.textBoxProjectName.Size = new System.Drawing.Size(290, 20);
            this.textBoxProjectName.TabIndex = 1;
            // 
            // labelProjectName
            // 
            this.labelProjectName.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelProjectName.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelProjectName.Location = new System.Drawing.Point(0, 0);
            this.labelProjectName.MaximumSize = new System.Drawing.Size(0, 17);
            this.labelProjectName.Name = "labelProjectName";
            this.labelProjectName.Size = new System.Drawing.Size(290, 17);
            this.labelProjectName.TabIndex = 0;
            this.labelProjectName.Text = "Project name :";
            this.labelProjectName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelDeviceName
            // 
            this.panelDeviceName.Controls.Add(this.textBoxDeviceName);
            this.panelDeviceName.Controls.Add(this.labelDeviceName);
            this.panelDeviceName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDeviceName.Location = new System.Drawing.Point(3, 46);
            this.panelDeviceName.Name = "panelDeviceName";
            this.panelDeviceName.Size = new System.Drawing.Size(290, 37);
            this.panelDeviceName.TabIndex = 1;
            // 
            // textBoxDeviceName
            // 
            this.textBoxDeviceName.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBoxDeviceName.Location = new System.Drawing.Point(0, 17);
            this.textBoxDeviceName.MaxLength = 128;
            this.textBoxDeviceName.Name = "textBoxDeviceName";
            this.textBoxDeviceName.Size = new System.Drawing.Size(290, 20);
            this.textBoxDeviceName.TabIndex = 1;
            // 
            // labelDeviceName
            // 
            this.labelDeviceName.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDeviceName.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelDeviceName.Location = new System.Drawing.Point(0, 0);
            this.labelDeviceName.MaximumSize = new System.Drawing.Size(0, 17);
            this.labelDeviceName.Name = "labelDeviceName";
            this.labelDeviceName.Size = new System.Drawing.Size(290, 17);
            this.labelDeviceName.TabIndex = 0;
            this.labelDeviceName.Text = "Device :";
            this.labelDeviceName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelAuthor
            // 
            this.panelAuthor.Controls.Add(this.textBoxAuthor);
            this.panelAuthor.Controls.Add(this.labelAuthor);
            this.panelAuthor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAuthor.Location = new System.Drawing.Point(3, 89);
            this.panelAuthor.Name = "panelAuthor";
            this.panelAuthor.Size = new System.Drawing.Size(290, 37);
            this.panelAuthor.TabIndex = 2;
            // 
            // textBoxAuthor
            // 
            this.textBoxAuthor.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBoxAuthor.Location = new System.Drawing.Point(0, 17);
            this.textBoxAuthor.MaxLength = 128;
            this.textBoxAuthor.Name = "textBoxAuthor";
            this.textBoxAuthor.Size = new System.Drawing.Size(290, 20);
            this.textBoxAuthor.TabIndex = 1;
            // 
            // labelAuthor
            // 
            this.labelAuthor.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelAuthor.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelAuthor.Location = new System.Drawing.Point(0, 0);
            this.labelAuthor.MaximumSize = new System.Drawing.Size(0, 17);
            this.labelAuthor.Name = "labelAuthor";
            this.labelAuthor.Size = new System.Drawing.Size(290, 17);
            this.labelAuthor.TabIndex = 0;
            this.labelAuthor.Text = "Author :";
            this.labelAuthor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelClient
            // 
            this.panelClient.Controls.Add(this.textBoxClient);
            this.panelClient.Controls.Add(this.labelClient);
            this.panelClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelClient.Location = new System.Drawing.Point(3, 132);
            this.panelClient.Name = "panelClient";
            this.panelClient.Size = new System.Drawing.Size(290, 37);
            this.panelClient.TabIndex = 3;
            // 
            // textBoxClient
            // 
            this.textBoxClient.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBoxClient.Location = new System.Drawing.Point(0, 17);
            this.textBoxClient.MaxLength = 128;
            this.textBoxClient.Name = "textBoxClient";
            this.textBoxClient.Size = new System.Drawing.Size(290, 20);
            this.textBoxClient.TabIndex = 1;
            // 
            // labelClient
            // 
            this.labelClient.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelClient.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelClient.Location = new System.Drawing.Point(0, 0);
            this.labelClient.MaximumSize = new System.Drawing.Size(0, 17);
            this.labelClient.Name = "labelClient";
            this.labelClient.Size = new System.Drawing.Size(290, 17);
            this.labelClient.TabIndex = 0;
            this.labelClient.Text = "Client :";
            this.labelClient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelCreationDate
            // 
            this.panelCreationDate.Controls.Add(this.dateTimePickerCreationDate);
            this.panelCreationDate.Controls.Add(this.labelCreationDate);
            this.panelCreationDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCreationDate.Location = new System.Drawing.Point(3, 175);
            this.panelCreationDate.Name = "panelCreationDate";
            this.panelCreationDate.Size = new System.Drawing.Size(290, 37);
            this.panelCreationDate.TabIndex = 4;
            // 
            // dateTimePickerCreationDate
            // 
            this.dateTimePickerCreationDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.dateTimePickerCreationDate.Location = new System.Drawing.Point(0, 17);
            this.dateTimePickerCreationDate.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.dateTimePickerCreationDate.Name = "dateTimePickerCreationDate";
            this.dateTimePickerCreationDate.Size = new System.Drawing.Size(290, 20);
            this.dateTimePickerCreationDate.TabIndex = 1;
            // 
            // labelCreationDate
            // 
            this.labelCreationDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelCreationDate.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelCreationDate.Location = new System.Drawing.Point(0, 0);
            this.labelCreationDate.MaximumSize = new System.Drawing.Size(0, 17);
            this.labelCreationDate.Name = "labelCreationDate";
            this.labelCreationDate.Size = new System.Drawing.Size(290, 17);
            this.labelCreationDate.TabIndex = 0;
            this.labelCreationDate.Text = "Creation date :";
            this.labelCreationDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelComments
            // 
            this.panelComments.Controls.Add(this.textBoxComments);
            this.panelComments.Controls.Add(this.labelComments);
            this.panelComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelComments.Location = new System.Drawing.Point(3, 218);
            this.panelComments.Name = "panelComments";
            this.panelComments.Size = new System.Drawing.Size(290, 144);
            this.panelComments.TabIndex = 5;
            // 
            // textBoxComments
            // 
            this.textBoxComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxComments.Location = new System.Drawing.Point(0, 17);
            this.textBoxComments.MaxLength = 1024;
            this.textBoxComments.Multiline = true;
            this.textBoxComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxComments.Name = "textBoxComments";
            this.textBoxComments.Size = new System.Drawing.Size(290, 127);
            this.textBoxComments.TabIndex = 1;
            // 
            // labelComments
            // 
            this.labelComments.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelComments.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelComments.Location = new System.Drawing.Point(0, 0);
            this.labelComments.MaximumSize = new System.Drawing.Size(0, 17);
            this.labelComments.Name = "labelComments";
            this.labelComments.Size = new System.Drawing.Size(290, 17);
            this.labelComments.TabIndex = 0;
            this.labelComments.Text = "Comments :";
            this.labelComments.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ProjectPropertiesBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 412);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectPropertiesBox";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "...";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelProjectName.ResumeLayout(false);
            this.panelProjectName.PerformLayout();
            this.panelDeviceName.ResumeLayout(false);
            this.panelDeviceName.PerformLayout();
            this.panelAuthor.ResumeLayout(false);
            this.panelAuthor.PerformLayout();
            this.panelClient.ResumeLayout(false);
            this.panelClient.PerformLayout();
            this.panelCreationDate.ResumeLayout(false);
            this.panelCreationDate.PerformLayout();
            this.panelComments.ResumeLayout(false);
            this.panelComments.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button OkButton;
        private new System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Panel panelProjectName;
        private System.Windows.Forms.TextBox textBoxProjectName;
        private System.Windows.Forms.Label labelProjectName;
        private System.Windows.Forms.Panel panelDeviceName;
        private System.Windows.Forms.TextBox textBoxDeviceName;
        private System.Windows.Forms.Label labelDeviceName;
        private System.Windows.Forms.Panel panelAuthor;
        private System.Windows.Forms.TextBox textBoxAuthor;
        private System.Windows.Forms.Label labelAuthor;
        private System.Windows.Forms.Panel panelClient;
        private System.Windows.Forms.TextBox textBoxClient;
        private System.Windows.Forms.Label labelClient;
        private System.Windows.Forms.Panel panelCreationDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerCreationDate;
        private System.Windows.Forms.Label labelCreationDate;
        private System.Windows.Forms.Panel panelComments;
        private System.Windows.Forms.TextBox textBoxComments;
        private System.Windows.Forms.Label labelComments;
    }
}
