namespace WindowsFormsApplication1
{
    internal partial class EditTypicalDayBox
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditTypicalDayBox));
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.panelTitre = new System.Windows.Forms.Panel();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.panelComments = new System.Windows.Forms.Panel();
            this.textBoxComments = new System.Windows.Forms.TextBox();
            this.labelComments = new System.Windows.Forms.Label();
            this.buttonCouleur = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.tableLayoutPanelMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelTitre.SuspendLayout();
            this.panelComments.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.panelTitre, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.panelComments, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.buttonCouleur, 0, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.ForeColor = System.Drawing.Color.White;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(9, 9);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 4;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(296, 270);
            this.tableLayoutPanelMain.TabIndex = 42;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.OkButton);
            this.panel1.Controls.Add(this.CancelButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 244);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(290, 23);
            this.panel1.TabIndex = 40;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.OkButton.Enabled = false;
            this.OkButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OkButton.Location = new System.Drawing.Point(140, 0);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 29;
            this.OkButton.Text = "&OK";
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.CancelButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CancelButton.Location = new System.Drawing.Point(215, 0);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 28;
            this.CancelButton.Text = "&Annuler";
            // 
            // panelTitre
            // 
            this.panelTitre.Controls.Add(this.textBoxName);
            this.panelTitre.Controls.Add(this.labelName);
            this.panelTitre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTitre.Location = new System.Drawing.Point(3, 3);
            this.panelTitre.Name = "panelTitre";
            this.panelTitre.Size = new System.Drawing.Size(290, 37);
            this.panelTitre.TabIndex = 41;
            // 
            // textBoxName
            // 
            this.textBoxName.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBoxName.Location = new System.Drawing.Point(0, 17);
            this.textBoxName.MaxLength = 64;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(290, 20);
            this.textBoxName.TabIndex = 34;
            this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
            // 
            // labelName
            // 
            this.labelName.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelName.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelName.Location = new System.Drawing.Point(0, 0);
            this.labelName.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.labelName.MaximumSize = new System.Drawing.Size(0, 17);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(290, 17);
            this.labelName.TabIndex = 33;
            this.labelName.Text = "typical Day name :";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelComments
            // 
            this.panelComments.Controls.Add(this.textBoxComments);
            this.panelComments.Controls.Add(this.labelComments);
            this.panelComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelComments.Location = new System.Drawing.Point(3, 89);
            this.panelComments.Name = "panelComments";
            this.panelComments.Size = new System.Drawing.Size(290, 149);
            this.panelComments.TabIndex = 46;
            // 
            // textBoxComments
            // 
            this.textBoxComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxComments.Location = new System.Drawing.Point(0, 17);
            this.textBoxComments.MaxLength = 182;
            this.textBoxComments.Multiline = true;
            this.textBoxComments.Name = "textBoxComments";
            this.textBoxComments.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxComments.Size = new System.Drawing.Size(290, 132);
            this.textBoxComments.TabIndex = 39;
            // 
            // labelComments
            // 
            this.labelComments.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelComments.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelComments.Location = new System.Drawing.Point(0, 0);
            this.labelComments.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.labelComments.MaximumSize = new System.Drawing.Size(0, 17);
            this.labelComments.Name = "labelComments";
            this.labelComments.Size = new System.Drawing.Size(290, 17);
            this.labelComments.TabIndex = 37;
            this.labelComments.Text = "Comments :";
            this.labelComments.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonCouleur
            // 
            this.buttonCouleur.BackColor = System.Drawing.Color.Black;
            this.buttonCouleur.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonCouleur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCouleur.Location = new System.Drawing.Point(3, 46);
            this.buttonCouleur.Name = "buttonCouleur";
            this.buttonCouleur.Size = new System.Drawing.Size(290, 37);
            this.buttonCouleur.TabIndex = 47;
            this.buttonCouleur.Text = "Color";
            this.buttonCouleur.UseVisualStyleBackColor = false;
            this.buttonCouleur.Click += new System.EventHandler(this.buttonCouleur_Click);
            // 
            // EditTypicalDayBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 288);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditTypicalDayBox";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "...";
            this.Activated += new System.EventHandler(this.AddTypicalDayBox_Activated);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelTitre.ResumeLayout(false);
            this.panelTitre.PerformLayout();
            this.panelComments.ResumeLayout(false);
            this.panelComments.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button OkButton;
        private new System.Windows.Forms.Button CancelButton;
        public System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelName;
        public System.Windows.Forms.Button buttonCouleur;
        private System.Windows.Forms.ColorDialog colorDialog1;
        public System.Windows.Forms.TextBox textBoxComments;
        private System.Windows.Forms.Label labelComments;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        public System.Windows.Forms.Panel panelTitre;
        public System.Windows.Forms.Panel panelComments;
    }
}
