/*
 * Dialog that lets the user pick a device definition file. At construction it scans the Devices
 * folder beside the executable for .xml files and reads each header through
 * OpenXMLDeviceLibHeader. Every file whose marker and version match the values passed in is added
 * to the combo box, shown by DeviceName. When the dialog appears it either closes with Abort if
 * nothing was found or selects the first entry. Each selection change copies that entry's file
 * path to SelectedPath, which the caller reads after OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Xml;

namespace WindowsFormsApplication1
    {
    //-----------------------------------------------------------------------------
    class SelectDeviceBox : System.Windows.Forms.Form
      {
    
      //-----------------------------------------------------------------------------
      //--- PRIVATE & INTERNAL CONSTANT DECLARATION --------------------------------
      //-----------------------------------------------------------------------------
      //---------------------------------------------------------------------------
      private const string DeviceFilesPath = "/Devices";
      /// <summary>
      /// Compared without regard to case, so files ending in .XML are listed too.
      /// </summary>
      private const string DeviceFileExtension = ".xml";
    
      /// <summary>
      /// Device references and revisions shorter than these lengths are padded with
      /// Str_Filling_char up to them.
      /// </summary>
      public const int DeviceRefLenght = 8;
      public const int DeviceRevLenght = 8;
      public const string Str_Filling_char = "-";
      //-----------------------------------------------------------------------------
      //--- PRIVATE & INTERNAL MEMBER DECLARATION ----------------------------------
      //-----------------------------------------------------------------------------
      //---------------------------------------------------------------------------
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
      private System.Windows.Forms.Panel panel1;
      private System.Windows.Forms.Button OkButton;
      private System.Windows.Forms.Button CancelButton;
      private System.Windows.Forms.Panel panel2;
      private System.Windows.Forms.Label labelProductName;
      public System.Windows.Forms.ComboBox comboBoxDevices;

      /// <summary>
      /// A single DataSet, created in InitializeComponent, is reused for every header read.
      /// </summary>
      private System.Data.DataSet DeviceXMLdataSet;

      /// <summary>
      /// Title attribute of the running assembly, or, when that is missing or empty, the file name
      /// of its code base without extension. It is used as the caption of each message box here.
      /// </summary>
      public string AssemblyTitle
              {
          get
              {
              object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);

              if (attributes.Length > 0)
                  {
                  AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];

                  if (titleAttribute.Title != "")
                      {
                      return titleAttribute.Title;
                      }
                  }
              return System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
              }
          }
      //---------------------------------------------------------------------------
      //--- PUBLIC MEMBER DECLARATION ----------------------------------------------
      //-----------------------------------------------------------------------------
      //---------------------------------------------------------------------------
      public System.IO.DirectoryInfo CurrentDirectoryInfo = null;
      private string DeviceLibFileMarker = "";
      private string DeviceLibFileVersion = "";
      /// <summary>
      /// Path of the entry selected in the combo box; it stays empty until a selection is made.
      /// </summary>
      public string SelectedPath = "";

      //---------------------------------------------------------------------------
      private System.ComponentModel.IContainer components = null;
      //---------------------------------------------------------------------------
      //---------------------------------------------------------------------------
      //--- PUBLIC MEMBER DECLARATION ----------------------------------------------
      //-----------------------------------------------------------------------------
      //---------------------------------------------------------------------------
      public SelectDeviceBox(string aDeviceLibFileMarker, string aDeviceLibFileVersion)
          {
          // Labels are set before the scan. A file refused for a wrong marker or version shows its
          // own message box while the dialog is being constructed.
          InitializeComponent();
          SetUILanguage();
          DeviceLibFileMarker = aDeviceLibFileMarker;
          DeviceLibFileVersion = aDeviceLibFileVersion;
    
          CurrentDirectoryInfo = new System.IO.DirectoryInfo(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + DeviceFilesPath);
          comboBoxDevices.DisplayMember = "DeviceName";
          if(CurrentDirectoryInfo.Exists)
              {
              foreach(FileInfo file in CurrentDirectoryInfo.GetFiles())
                  {
                  if(string.Compare(file.Extension, DeviceFileExtension, true) == 0)
                      {
                      HeaderDeviceLibClass DeviceHeader = new HeaderDeviceLibClass();

                      // Only files read with NO_ERROR are offered, and the header object filled in
                      // carries the file path used on selection.
                      if(OpenXMLDeviceLibHeader(file.FullName, DeviceHeader) == OpenFileError.NO_ERROR)
                          {
                          comboBoxDevices.Items.Add(DeviceHeader);
                          }
                      }
                  }
              }                            
          }
    
      private void SetUILanguage()
          {
          this.Text = AppText.StringSelectDeviceBox01;
          labelProductName.Text = AppText.StringSelectDeviceBox02;
          OkButton.Text = AppText.StringPropertiesWindow08;
          CancelButton.Text = AppText.StringPropertiesWindow09;
          }
    
      /// <summary>
      /// Abort tells the caller that no device can be chosen. Setting SelectedIndex to 0 raises
      /// SelectedIndexChanged, which fills SelectedPath.
      /// </summary>
      private void SelectDeviceBox_Shown(object sender, EventArgs e)
          {
          if(!CurrentDirectoryInfo.Exists || comboBoxDevices.Items.Count == 0)
              {
                  MessageBox.Show("No hardware definition file found!", AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                  DialogResult = DialogResult.Abort;
                  Close();
              }
          else
              {
              comboBoxDevices.SelectedIndex = 0;
              }
          }

      /// <summary>
      /// Returns NO_ERROR and fills aDeviceLib only when the file exists and its marker and version
      /// equal those given to the constructor. Otherwise aDeviceLib is left untouched and the error
      /// kind is returned, with a message box for a wrong version or marker but none for a missing
      /// file.
      /// </summary>
      public OpenFileError OpenXMLDeviceLibHeader(string aDeviceLibFileName, HeaderDeviceLibClass aDeviceLib)
          {
          OpenFileError lErrorSate = OpenFileError.NO_ERROR;
          if(File.Exists(aDeviceLibFileName))
              {
              XmlReaderSettings lXmlSettings = new XmlReaderSettings();
              // With DTDs prohibited and no resolver, a file containing a DOCTYPE raises
              // XmlException and is handled below like any other malformed file.
              lXmlSettings.DtdProcessing = DtdProcessing.Prohibit;
              lXmlSettings.XmlResolver = null;
              // The same DataSet is reused for every file: Clear and Reset drop the rows and schema
              // of the file read before, so each file is checked on its own header.
              DeviceXMLdataSet.Clear();
              DeviceXMLdataSet.Reset();
              try
                  {
                  using(XmlReader lXmlReader = XmlReader.Create(aDeviceLibFileName, lXmlSettings))
                      {
                      DeviceXMLdataSet.ReadXml(lXmlReader);
                      }
                  }
              catch(XmlException)
                  {
                  // A file that is not well-formed XML leaves no tables, so it is refused below as
                  // an incompatible file.
                  DeviceXMLdataSet.Reset();
                  }
      
              System.Data.DataTableCollection xTables = DeviceXMLdataSet.Tables;

              DeviceFileLib_XMLReader XMLreader = new DeviceFileLib_XMLReader();
              string xcheckfilemarker = "";
              string xcheckfileversion = "";
              XMLreader.LoadXMLFileHeaderData(xTables, ref xcheckfilemarker, ref xcheckfileversion);

              if(xcheckfilemarker == DeviceLibFileMarker)
                  {
                  if(xcheckfileversion == DeviceLibFileVersion)
                      {
                      string xDevice_ref = "";
                      string xDevice_rev = "";
                      string xDevice_Name = "";
                      Scheduler_Output_File_Type xFileType = Scheduler_Output_File_Type.UNKNOWN;
                      XMLreader.LoadXMLDeviceHeaderData(xTables, ref xDevice_ref, ref xDevice_rev, ref xDevice_Name, ref xFileType);
                      // In each padding loop, i runs from length+1 up to 8 and one dash is added
                      // per pass. For example, "AB12" (4 characters) becomes "AB12----", while a
                      // value of 8 or more characters is kept as it is.
                      int i = xDevice_ref.Length + 1;
                      while(i <= DeviceRefLenght)
                          {
                          xDevice_ref = xDevice_ref + Str_Filling_char;
                          i = i + 1;
                          }
                      i = xDevice_rev.Length + 1;
                      while(i <= DeviceRevLenght)
                          {
                          xDevice_rev = xDevice_rev + Str_Filling_char;
                          i = i + 1;
                          }
                      aDeviceLib.DeviceRef = xDevice_ref;
                      aDeviceLib.DeviceRev = xDevice_rev;
                      aDeviceLib.DeviceName = xDevice_Name;
                      aDeviceLib.FilePath = aDeviceLibFileName;
                      }
                  else
                      {
                      lErrorSate = OpenFileError.ERROR_VERSION;
                      MessageBox.Show(aDeviceLibFileName + " : " + AppText.StringDeviceFileErrorMsg01, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                      }
                  }
              else
                  {
                  lErrorSate = OpenFileError.ERROR_NO_COMPATIBLE_FILE;
                  MessageBox.Show(aDeviceLibFileName + " : " + AppText.StringDeviceFileErrorMsg02, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                  }
              }
          else
              {
              lErrorSate = OpenFileError.ERROR_NO_EXIST;
              }
          return lErrorSate;
          }
   
      private void comboBoxDevices_SelectedIndexChanged(object sender, EventArgs e)
          {
          // Every item was added as a HeaderDeviceLibClass, so the cast holds for any selection.
          SelectedPath = ((HeaderDeviceLibClass)comboBoxDevices.SelectedItem).FilePath;           
          }

 
      protected override void Dispose(bool disposing)
          {
          if(disposing && (components != null))
              {
              components.Dispose();
              }
          base.Dispose(disposing);
            }

      #region Code généré par le Concepteur Windows Form
    
      /// <summary>
      /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
      /// le contenu de cette méthode avec l'éditeur de code.
      /// </summary>
      private void InitializeComponent()
          {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectDeviceBox));
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.OkButton = new System.Windows.Forms.Button();
      this.CancelButton = new System.Windows.Forms.Button();
      this.panel2 = new System.Windows.Forms.Panel();
      this.comboBoxDevices = new System.Windows.Forms.ComboBox();
      this.labelProductName = new System.Windows.Forms.Label();
      this.DeviceXMLdataSet = new System.Data.DataSet();
      this.tableLayoutPanel1.SuspendLayout();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DeviceXMLdataSet)).BeginInit();
      this.SuspendLayout();
      // 
      // tableLayoutPanel1
      // 
      resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
      this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 6);
      this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.OkButton);
      this.panel1.Controls.Add(this.CancelButton);
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Name = "panel1";
      // 
      // OkButton
      // 
      this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      resources.ApplyResources(this.OkButton, "OkButton");
      this.OkButton.Name = "OkButton";
      // 
      // CancelButton
      // 
      this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(this.CancelButton, "CancelButton");
      this.CancelButton.Name = "CancelButton";
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.comboBoxDevices);
      this.panel2.Controls.Add(this.labelProductName);
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.Name = "panel2";
      // 
      // comboBoxDevices
      // 
      resources.ApplyResources(this.comboBoxDevices, "comboBoxDevices");
      this.comboBoxDevices.FormattingEnabled = true;
      this.comboBoxDevices.Name = "comboBoxDevices";
      this.comboBoxDevices.SelectedIndexChanged += new System.EventHandler(this.comboBoxDevices_SelectedIndexChanged);
      // 
      // labelProductName
      // 
      resources.ApplyResources(this.labelProductName, "labelProductName");
      this.labelProductName.ForeColor = System.Drawing.SystemColors.ActiveCaption;
      this.labelProductName.MaximumSize = new System.Drawing.Size(0, 17);
      this.labelProductName.Name = "labelProductName";
      // 
      // DeviceXMLdataSet
      // 
      this.DeviceXMLdataSet.DataSetName = "NewDataSet";
      // 
      // SelectDeviceBox
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tableLayoutPanel1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SelectDeviceBox";
      this.ShowInTaskbar = false;
      this.Shown += new System.EventHandler(this.SelectDeviceBox_Shown);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.DeviceXMLdataSet)).EndInit();
      this.ResumeLayout(false);

          }
  
    
      #endregion
    }
  }
