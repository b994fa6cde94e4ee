namespace WindowsFormsApplication1
{
    partial class CustomCmdViewControl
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
            this.panelListZone = new System.Windows.Forms.Panel();
            this.ListZone = new System.Windows.Forms.Panel();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.panelListZone.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelListZone
            // 
            this.panelListZone.AutoScroll = true;
            this.panelListZone.BackColor = System.Drawing.Color.White;
            this.panelListZone.Controls.Add(this.ListZone);
            this.panelListZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelListZone.Location = new System.Drawing.Point(0, 19);
            this.panelListZone.Margin = new System.Windows.Forms.Padding(0);
            this.panelListZone.Name = "panelListZone";
            this.panelListZone.Size = new System.Drawing.Size(258, 337);
            this.panelListZone.TabIndex = 7;
            // 
            // ListZone
            // 
            this.ListZone.BackColor = System.Drawing.Color.White;
            this.ListZone.Dock = System.Windows.Forms.DockStyle.Top;
            this.ListZone.Location = new System.Drawing.Point(0, 0);
            this.ListZone.Margin = new System.Windows.Forms.Padding(0);
            this.ListZone.Name = "ListZone";
            this.ListZone.Size = new System.Drawing.Size(258, 20);
            this.ListZone.TabIndex = 0;
            this.ListZone.Paint += new System.Windows.Forms.PaintEventHandler(this.ListZone_Paint);
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.ForeColor = System.Drawing.Color.White;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(258, 19);
            this.panelTitle.TabIndex = 8;
            this.panelTitle.Paint += new System.Windows.Forms.PaintEventHandler(this.panelTitle_Paint);
            // 
            // CustomCmdViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelListZone);
            this.Controls.Add(this.panelTitle);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CustomCmdViewControl";
            this.Size = new System.Drawing.Size(258, 356);
            this.Resize += new System.EventHandler(this.CustomCmdViewControl_Resize);
            this.ForeColorChanged += new System.EventHandler(this.CustomCmdViewControl_ForeColorChanged);
            this.EnabledChanged += new System.EventHandler(this.CustomCmdViewControl_EnabledChanged);
            this.panelListZone.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelListZone;
        private System.Windows.Forms.Panel ListZone;
        public System.Windows.Forms.Panel panelTitle;







    }
}
