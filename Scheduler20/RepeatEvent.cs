/*
 * Shows a small fixed-size dialog where the user sets a repeat interval (hours and minutes), an
 * end time (hours and minutes) and whether to erase existing events at the same time. The
 * constructor builds the controls, then replaces the designer's texts with strings from AppText,
 * then sets the default end time. The numeric boxes and checkbox are public so code outside the
 * form can read them. The OK and Cancel buttons only set the form's DialogResult. The assembly
 * accessors read attributes of the running assembly and are independent of the dialog.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;

namespace WindowsFormsApplication1{
    class RepeatEvent : Form{
        private TableLayoutPanel tableLayoutPanelOKCancel;
        private Button CancelButton;
        private Button OkButton;
        private TableLayoutPanel tableLayoutPanelRepeatModeSettings;
        private TableLayoutPanel tableLayoutPanelHHMM;
        private System.Windows.Forms.Label labelEveryMM;
        /// <summary>
        /// Both hour boxes are capped at 23 in InitializeComponent, and both minute boxes at 59;
        /// the lower bound is the NumericUpDown default of 0.
        /// </summary>
        public System.Windows.Forms.NumericUpDown numericUpDownEveryHH;
        private System.Windows.Forms.Label labelEvery;
        private System.Windows.Forms.Label labelEveryHH;
        public System.Windows.Forms.NumericUpDown numericUpDownEveryMM;
        private System.Windows.Forms.Label labelUntil;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelUntilHH;
        public System.Windows.Forms.NumericUpDown numericUpDownUntilMM;
        private System.Windows.Forms.Label labelUntilMM;
        public System.Windows.Forms.NumericUpDown numericUpDownUntilHH;
        /// <summary>
        /// Starts checked, as set in InitializeComponent.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBoxErase;
        /// <summary>
        /// Stays null unless components are added to it; Dispose checks for null before disposing
        /// it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because SetUILanguage and the default values use
        /// controls that only exist once it has run.
        /// </summary>
        public RepeatEvent(){

            InitializeComponent();
            SetUILanguage();

            //  设置重复模式事件窗口界面默认值
            numericUpDownUntilHH.Value = new Decimal(23);
            // Together with the hour box, this sets the end time to 23:59, the highest time the
            // two boxes allow.
            numericUpDownUntilMM.Value = new Decimal(59);
            checkBoxErase.Enabled=true;
        }//  public RepeatEvent()

        /// <summary>
        /// Overwrites the English texts set in InitializeComponent, including the form title.
        /// </summary>
        private void SetUILanguage(){
            
            //  设置窗口的标题
            this.Text = AppText.StringRepeatEventBox01;

            
            //  设置间隔时间的提示文字
            labelEvery.Text = AppText.StringRepeatEventBox02;
            
            //  设置结束时间的提示文字
            labelUntil.Text = AppText.StringRepeatEventBox03;
            
            //  设置时、分的提示文字
            labelEveryHH.Text = labelUntilHH.Text = AppText.StringRepeatEventBox04;
            // The chained assignments give the "every" and "until" rows the same hour and minute
            // captions.
            labelEveryMM.Text = labelUntilMM.Text = AppText.StringRepeatEventBox05;

            //  设置删除重复事件前的提示文字
            checkBoxErase.Text = AppText.StringRepeatEventBox06;
            
            //  设置按钮上的文字
            OkButton.Text = AppText.StringPropertiesWindow08;
            // Button captions come from the properties-window string group, not from the
            // repeat-event group.
            CancelButton.Text = AppText.StringPropertiesWindow09;
        }//  public void SetUILanguage()

        #region    //  程序集属性访问器

        /// <summary>
        /// If the title attribute is missing or empty, this falls back to the assembly's file name
        /// without its extension; for example, a CodeBase ending in "App.exe" gives "App".
        /// </summary>
        public string AssemblyTitle{
            get{
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0){
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != ""){
                        return titleAttribute.Title;
                    }//  if (titleAttribute.Title != "")
                }//  if (attributes.Length > 0)
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }//  get
        }// public string AssemblyTitle

        public string AssemblyVersion{
            get{
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }//  get
        }//  public string AssemblyVersion

        public string AssemblyDescription{
            get{
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0){
                    return "";
                }//  if (attributes.Length == 0)
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }//  get
        }//  public string AssemblyDescription

        public string AssemblyProduct{
            get{
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0){
                    return "";
                }//  if (attributes.Length == 0)
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }//  get
        }//  public string AssemblyProduct

        public string AssemblyCopyright{
            get{
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0){
                    return "";
                }//  if (attributes.Length == 0)
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }//  get
        }//  public string AssemblyCopyright

        public string AssemblyCompany{
            get{
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0){
                    return "";
                }//  if (attributes.Length == 0)
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }//  get
        }//  public string AssemblyCompany

        #endregion   //   #region    //  程序集属性访问器

        #region   //  此段代码是Visual C#.Net自动产生的，修改时需自行小心。


        /// <summary>
        /// Disposes the component container only on an explicit dispose, not when called from a
        /// finalizer.
        /// </summary>
        protected override void Dispose( bool disposing ){
            if( disposing ){
                if (components != null){
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Layout is suspended and the numeric boxes are put in BeginInit at the start, then
        /// resumed and ended at the bottom. This lets all properties be applied together before the
        /// layout is computed.
        /// </summary>
        private void InitializeComponent(){
            this.tableLayoutPanelOKCancel = new System.Windows.Forms.TableLayoutPanel();
            this.CancelButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.tableLayoutPanelRepeatModeSettings = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelUntilHH = new System.Windows.Forms.Label();
            this.numericUpDownUntilMM = new System.Windows.Forms.NumericUpDown();
            this.labelUntilMM = new System.Windows.Forms.Label();
            this.numericUpDownUntilHH = new System.Windows.Forms.NumericUpDown();
            this.labelUntil = new System.Windows.Forms.Label();
            this.labelEvery = new System.Windows.Forms.Label();
            this.tableLayoutPanelHHMM = new System.Windows.Forms.TableLayoutPanel();
            this.labelEveryHH = new System.Windows.Forms.Label();
            this.numericUpDownEveryMM = new System.Windows.Forms.NumericUpDown();
            this.labelEveryMM = new System.Windows.Forms.Label();
            this.numericUpDownEveryHH = new System.Windows.Forms.NumericUpDown();
            this.checkBoxErase = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelOKCancel.SuspendLayout();
            this.tableLayoutPanelRepeatModeSettings.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUntilMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUntilHH)).BeginInit();
            this.tableLayoutPanelHHMM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEveryMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEveryHH)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelOKCancel
            // 
            this.tableLayoutPanelOKCancel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelOKCancel.ColumnCount = 3;
            this.tableLayoutPanelOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelOKCancel.Controls.Add(this.CancelButton, 2, 0);
            this.tableLayoutPanelOKCancel.Controls.Add(this.OkButton, 1, 0);
            this.tableLayoutPanelOKCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanelOKCancel.Location = new System.Drawing.Point(9, 95);
            this.tableLayoutPanelOKCancel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelOKCancel.Name = "tableLayoutPanelOKCancel";
            this.tableLayoutPanelOKCancel.RowCount = 1;
            this.tableLayoutPanelOKCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOKCancel.Size = new System.Drawing.Size(288, 29);
            this.tableLayoutPanelOKCancel.TabIndex = 60;
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(210, 3);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 26;
            this.CancelButton.Text = "&Cancel";
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(129, 3);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 25;
            this.OkButton.Text = "&OK";
            // 
            // tableLayoutPanelRepeatModeSettings
            // 
            this.tableLayoutPanelRepeatModeSettings.AutoSize = true;
            this.tableLayoutPanelRepeatModeSettings.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelRepeatModeSettings.ColumnCount = 2;
            this.tableLayoutPanelRepeatModeSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRepeatModeSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelRepeatModeSettings.Controls.Add(this.tableLayoutPanel1, 1, 1);
            this.tableLayoutPanelRepeatModeSettings.Controls.Add(this.labelUntil, 0, 1);
            this.tableLayoutPanelRepeatModeSettings.Controls.Add(this.labelEvery, 0, 0);
            this.tableLayoutPanelRepeatModeSettings.Controls.Add(this.tableLayoutPanelHHMM, 1, 0);
            this.tableLayoutPanelRepeatModeSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelRepeatModeSettings.Location = new System.Drawing.Point(9, 9);
            this.tableLayoutPanelRepeatModeSettings.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelRepeatModeSettings.Name = "tableLayoutPanelRepeatModeSettings";
            this.tableLayoutPanelRepeatModeSettings.RowCount = 2;
            this.tableLayoutPanelRepeatModeSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRepeatModeSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRepeatModeSettings.Size = new System.Drawing.Size(288, 52);
            this.tableLayoutPanelRepeatModeSettings.TabIndex = 61;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.labelUntilHH, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownUntilMM, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelUntilMM, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownUntilHH, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(68, 26);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(220, 26);
            this.tableLayoutPanel1.TabIndex = 69;
            // 
            // labelUntilHH
            // 
            this.labelUntilHH.AutoSize = true;
            this.labelUntilHH.BackColor = System.Drawing.SystemColors.Control;
            this.labelUntilHH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUntilHH.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelUntilHH.Location = new System.Drawing.Point(58, 3);
            this.labelUntilHH.Margin = new System.Windows.Forms.Padding(3);
            this.labelUntilHH.Name = "labelUntilHH";
            this.labelUntilHH.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelUntilHH.Size = new System.Drawing.Size(49, 20);
            this.labelUntilHH.TabIndex = 63;
            this.labelUntilHH.Text = "HH";
            this.labelUntilHH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownUntilMM
            // 
            this.numericUpDownUntilMM.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownUntilMM.Dock = System.Windows.Forms.DockStyle.Top;
            this.numericUpDownUntilMM.Location = new System.Drawing.Point(113, 3);
            this.numericUpDownUntilMM.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownUntilMM.Name = "numericUpDownUntilMM";
            this.numericUpDownUntilMM.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownUntilMM.TabIndex = 62;
            // 
            // labelUntilMM
            // 
            this.labelUntilMM.AutoSize = true;
            this.labelUntilMM.BackColor = System.Drawing.SystemColors.Control;
            this.labelUntilMM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUntilMM.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelUntilMM.Location = new System.Drawing.Point(168, 3);
            this.labelUntilMM.Margin = new System.Windows.Forms.Padding(3);
            this.labelUntilMM.Name = "labelUntilMM";
            this.labelUntilMM.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelUntilMM.Size = new System.Drawing.Size(49, 20);
            this.labelUntilMM.TabIndex = 61;
            this.labelUntilMM.Text = "MM";
            this.labelUntilMM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownUntilHH
            // 
            this.numericUpDownUntilHH.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownUntilHH.Dock = System.Windows.Forms.DockStyle.Top;
            this.numericUpDownUntilHH.Location = new System.Drawing.Point(3, 3);
            this.numericUpDownUntilHH.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numericUpDownUntilHH.Name = "numericUpDownUntilHH";
            this.numericUpDownUntilHH.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownUntilHH.TabIndex = 60;
            // 
            // labelUntil
            // 
            this.labelUntil.AutoSize = true;
            this.labelUntil.BackColor = System.Drawing.SystemColors.Control;
            this.labelUntil.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelUntil.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelUntil.Location = new System.Drawing.Point(3, 29);
            this.labelUntil.Margin = new System.Windows.Forms.Padding(3);
            this.labelUntil.Name = "labelUntil";
            this.labelUntil.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelUntil.Size = new System.Drawing.Size(62, 13);
            this.labelUntil.TabIndex = 68;
            this.labelUntil.Text = "Until : ";
            this.labelUntil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEvery
            // 
            this.labelEvery.AutoSize = true;
            this.labelEvery.BackColor = System.Drawing.SystemColors.Control;
            this.labelEvery.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelEvery.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEvery.Location = new System.Drawing.Point(3, 3);
            this.labelEvery.Margin = new System.Windows.Forms.Padding(3);
            this.labelEvery.Name = "labelEvery";
            this.labelEvery.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelEvery.Size = new System.Drawing.Size(62, 13);
            this.labelEvery.TabIndex = 67;
            this.labelEvery.Text = "Every : ";
            this.labelEvery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanelHHMM
            // 
            this.tableLayoutPanelHHMM.AutoSize = true;
            this.tableLayoutPanelHHMM.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelHHMM.ColumnCount = 4;
            this.tableLayoutPanelHHMM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelHHMM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelHHMM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelHHMM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelHHMM.Controls.Add(this.labelEveryHH, 0, 0);
            this.tableLayoutPanelHHMM.Controls.Add(this.numericUpDownEveryMM, 2, 0);
            this.tableLayoutPanelHHMM.Controls.Add(this.labelEveryMM, 3, 0);
            this.tableLayoutPanelHHMM.Controls.Add(this.numericUpDownEveryHH, 0, 0);
            this.tableLayoutPanelHHMM.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelHHMM.Location = new System.Drawing.Point(68, 0);
            this.tableLayoutPanelHHMM.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelHHMM.Name = "tableLayoutPanelHHMM";
            this.tableLayoutPanelHHMM.RowCount = 1;
            this.tableLayoutPanelHHMM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelHHMM.Size = new System.Drawing.Size(220, 26);
            this.tableLayoutPanelHHMM.TabIndex = 63;
            // 
            // labelEveryHH
            // 
            this.labelEveryHH.AutoSize = true;
            this.labelEveryHH.BackColor = System.Drawing.SystemColors.Control;
            this.labelEveryHH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEveryHH.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEveryHH.Location = new System.Drawing.Point(58, 3);
            this.labelEveryHH.Margin = new System.Windows.Forms.Padding(3);
            this.labelEveryHH.Name = "labelEveryHH";
            this.labelEveryHH.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelEveryHH.Size = new System.Drawing.Size(49, 20);
            this.labelEveryHH.TabIndex = 63;
            this.labelEveryHH.Text = "HH";
            this.labelEveryHH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownEveryMM
            // 
            this.numericUpDownEveryMM.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownEveryMM.Dock = System.Windows.Forms.DockStyle.Top;
            this.numericUpDownEveryMM.Location = new System.Drawing.Point(113, 3);
            this.numericUpDownEveryMM.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownEveryMM.Name = "numericUpDownEveryMM";
            this.numericUpDownEveryMM.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownEveryMM.TabIndex = 62;
            // 
            // labelEveryMM
            // 
            this.labelEveryMM.AutoSize = true;
            this.labelEveryMM.BackColor = System.Drawing.SystemColors.Control;
            this.labelEveryMM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEveryMM.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelEveryMM.Location = new System.Drawing.Point(168, 3);
            this.labelEveryMM.Margin = new System.Windows.Forms.Padding(3);
            this.labelEveryMM.Name = "labelEveryMM";
            this.labelEveryMM.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelEveryMM.Size = new System.Drawing.Size(49, 20);
            this.labelEveryMM.TabIndex = 61;
            this.labelEveryMM.Text = "MM";
            this.labelEveryMM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownEveryHH
            // 
            this.numericUpDownEveryHH.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownEveryHH.Dock = System.Windows.Forms.DockStyle.Top;
            this.numericUpDownEveryHH.Location = new System.Drawing.Point(3, 3);
            this.numericUpDownEveryHH.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numericUpDownEveryHH.Name = "numericUpDownEveryHH";
            this.numericUpDownEveryHH.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownEveryHH.TabIndex = 60;
            // 
            // checkBoxErase
            // 
            this.checkBoxErase.AutoSize = true;
            this.checkBoxErase.Checked = true;
            this.checkBoxErase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxErase.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxErase.Location = new System.Drawing.Point(9, 61);
            this.checkBoxErase.Name = "checkBoxErase";
            this.checkBoxErase.Padding = new System.Windows.Forms.Padding(3);
            this.checkBoxErase.Size = new System.Drawing.Size(288, 23);
            this.checkBoxErase.TabIndex = 62;
            this.checkBoxErase.Text = "Erase existings event(s) place at same time";
            this.checkBoxErase.UseVisualStyleBackColor = true;
            // 
            // RepeatEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 133);
            this.Controls.Add(this.checkBoxErase);
            this.Controls.Add(this.tableLayoutPanelRepeatModeSettings);
            this.Controls.Add(this.tableLayoutPanelOKCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RepeatEvent";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Auto Generate Event";
            this.tableLayoutPanelOKCancel.ResumeLayout(false);
            this.tableLayoutPanelRepeatModeSettings.ResumeLayout(false);
            this.tableLayoutPanelRepeatModeSettings.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUntilMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUntilHH)).EndInit();
            this.tableLayoutPanelHHMM.ResumeLayout(false);
            this.tableLayoutPanelHHMM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEveryMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEveryHH)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion   //   此段代码是Visual C#.Net自动产生的，修改时需自行小心。
    }//  class RepeatEvent : Form
}//  namespace WindowsFormsApplication1
