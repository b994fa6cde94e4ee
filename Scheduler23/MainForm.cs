using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class MainForm : Form
    {
        /// <summary>   Web address of IDAL. </summary>
        public const string IDALWebAdress = "http://www.vendor.example";
        /// <summary>   Email address of IDAL technical support. </summary>
        public const string IDALEmailTechSupportAdress = "support@vendor.example";

        /// <summary>   Config file extension. </summary>
        public const string config_extension = ".cfg";
        /// <summary>   Config file identifier. </summary>
        public const string ConfigFileIdentify = "Scheduler 2.3.0 - Configuration File";

        /// <summary>   Size in number of Ascii char of the Device Reference for .TM3 file format.</summary>
        public const int DeviceRefLenght = 8;
        /// <summary>   Size in number of Ascii char of the Device Revision for .TM3 file format. </summary>
        public const int DeviceRevLenght = 8;
        /// <summary>   Char for filling in empty part of string. </summary>
        public const string Str_Filling_char = "-";

        /// <summary>   Null string for .HTX generation. </summary>
        public const string Null_Str = "Null";
        /// <summary>   Empty string for filling null part of string. </summary>
        public const string EmptyString = "";

        /// <summary>   Number of max typical day for TM3 devices. </summary>
        private const int TM3_Max_TypicalDay = 255;
        /// <summary>   Number of max typical day for TM2 devices. </summary>
        private const int TM2_Max_TypicalDay = 65535;
        /// <summary>   Number of max typical day for undefined devices. </summary>
        private const int UNKOWN_Max_TypicalDay = 0;

        /// <summary>   Number of minutes in a day </summary>
        private const int MinutesInADay = 1440;

        /// <summary>   Default name when we save new scheduler config from iX000x</summary>
        private const string DefaultSchedulerName = "scheduler";

        /// <summary>   Scheduler file identifier for TM3 devices. </summary>
        public const string SchedulerFileMarkerTM3 = "SCH3";
        /// <summary>   Scheduler file version for TM3 devices. </summary>
        public const string SchedulerFileVersionTM3 = "1.00";

        /// <summary>   Scheduler file identifier for TM2 MAT432x devices. </summary>
        public const string SchedulerFileMarkerTM2Plus = "SCH2";
        /// <summary>   Scheduler file version for TM2 MAT432x devices. </summary>
        public const string SchedulerFileVersionTM2Plus = "1.00";

        /// <summary>   User config file identifier. </summary>
        public const string ConfigFileMarker = "S3C";
        /// <summary>   User config file version. </summary>
        public const string FileConfigVersion = "1.00";

        /// <summary>   Device XML library file identifier. </summary>
        public const string DeviceLibFileMarker = "DLIB";
        /// <summary>   Device XML library file version. </summary>
        public const string DeviceLibFileVersion = "1.00";

        /// <summary>   Size max for shortcuts list to project files. </summary>
        private const int LastProjectFilesListMax = 5;

        /// <summary>   Custom project file data size. </summary>
        private const UInt32 Project_HeaderSize=0x0800U;
        /// <summary>   Custom zone data size. </summary>
        private const UInt32 Zone_HeaderSize=0x0100U;
        /// <summary>   Custom zone max number. </summary>
        private const UInt32 Zone_NbreMax=8;
        /// <summary>   Custom zone data size. </summary>
        private const UInt32 Zone_DataSize = 0x8F00U;
        /// <summary>   Custom typical day data size. </summary>
        private const UInt32 TypicalDay_DataSize = 0x0100U;
        /// <summary>   Custom event data size. </summary>
        private const UInt32 Event_DataSize = 0x0100U;

        /// <summary>   Drag and drop support Id. </summary>
        private const string Drag_Drop_ID_Events = "Event";

        /// <summary>   The HTML temporary file name. </summary>
        private const string HTMLTempFileName = "tmp.HTML";
        /// <summary>   The CSS temporary file name. </summary>
        private const string CSSTempFileName = "style.css";
        /// <summary>   Name of the HTML model file for generation. </summary>
        private const string HTMLModelFileName = "model.HTML";

        private StatusStrip statusStrip1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem nouveauProjetToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem ouvrirToolStripMenuItem1;
        private ToolStripMenuItem enregistrerToolStripMenuItem1;
        private ToolStripMenuItem enregistrerSousToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem quitterToolStripMenuItem1;
        private CustomTypicalDayList customTypicalDayList1;
        private ToolStripMenuItem aideToolStripMenuItem;
        private ToolStripMenuItem aProposDeToolStripMenuItem2;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem languesToolStripMenuItem;
        private ToolStripMenuItem defaultToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem;
        private ToolStripMenuItem francaisToolStripMenuItem;
        private ToolStripMenuItem projectPropertiesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private Splitter splitter1;
        private CustomMultiCalendar customMultiCalendar1;
        private CustomDailyScheduler customDailyScheduler1;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem ToolStripMenuItemViewTypicalDay;
        private ToolStripMenuItem ToolStripMenuItemViewCalendar;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem iDALHomePageToolStripMenuItem;
        private ToolStripMenuItem contactTechnicalSupportToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem addNewTypicalDayToolStripMenuItem;
        private ToolStripMenuItem deleteSelectedTypicalDayToolStripMenuItem;
        private ToolStripMenuItem placeSelectedTypicalDAyInCalendarToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem addNewEventToolStripMenuItem;
        private ToolStripMenuItem deleteEventToolStripMenuItem;
        private ToolStripMenuItem repeatEventToolStripMenuItem;
        private ToolStripMenuItem zoomToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem deleteTypcialDayInSelectedDateToolStripMenuItem;
        private ToolStripMenuItem previousYearsToolStripMenuItem;
        private ToolStripMenuItem nextYearsToolStripMenuItem;
        private ToolStripMenuItem repeatDateToolStripMenuItem;
        private ToolStripMenuItem zoomToolStripMenuItemZoomMore;
        private ToolStripMenuItem zoomToolStripMenuItemZoomLess;
        private ToolStripMenuItem editEventToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem DisplayEventPropertiesToolStripMenuItem;
        private ToolStripMenuItem editTypicalDayToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem undoToolStripMenuItem;
        private ToolStripMenuItem redoToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItemFile1;
        private ToolStripMenuItem toolStripMenuItemFile2;
        private ToolStripMenuItem toolStripMenuItemFile3;
        private ToolStripMenuItem toolStripMenuItemFile4;
        private ToolStripMenuItem toolStripMenuItemFile5;
        private System.Data.DataSet DeviceXMLdataSet;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem eventUpToolStripMenuItem;
        private ToolStripMenuItem eventDownToolStripMenuItem;
        private ToolStripMenuItem hTMLViewToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemTypicalDayUp;
        private ToolStripMenuItem toolStripMenuItemTypicalDayDown;
        private ToolStripButton NewProjecttoolStripButton;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton OpentoolStripButton;
        private ToolStripButton SavetoolStripButton;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton toolStripButtonCut;
        private ToolStripButton toolStripButtonCopy;
        private ToolStripButton toolStripButtonPaste;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton UndoStripButton;
        private ToolStripButton RedoStripButton;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator10;
        public ToolStripButton toolStripButtonAddTypicalDay;
        public ToolStripButton toolStripButtonDeleteTypcialDay;
        public ToolStripButton toolStripButtonEdit;
        public ToolStripButton toolStripButtonAddInMultiCalendar;
        public ToolStripButton toolStripButtonTypicalDayUp;
        public ToolStripButton toolStripButtonTypicalDayDown;
        private ToolStripSeparator toolStripSeparator12;
        public ToolStripButton toolStripButtonDeleteEvent;
        public ToolStripButton toolStripButtonAddEvent;
        public ToolStripButton toolStripButtonEditEvent;
        public ToolStripButton toolStripButtonGenerateEvent;
        public ToolStripButton EventUptoolStripButton;
        public ToolStripButton EventDowntoolStripButton;
        public ToolStripButton toolStripButtonHTML;
        public ToolStripButton toolStripButtonZoomMore;
        public ToolStripButton toolStripButtonZoomLess;
        private ToolStripSeparator toolStripSeparator13;
        public ToolStripButton toolStripButtonPreviousYear;
        public ToolStripButton toolStripButtonDeleteTypcialDayInMC;
        public ToolStripButton toolStripButtonRepeat;
        public ToolStripButton toolStripButtonNextYear;
        private ToolStripDropDownButton toolStripDropDownButtonDates;
        private TabControl tabControl1;
        private TabPage tabPageEvents;
        private TabPage tabPageCalendar;
        private ImageList imageList1;

        /// <summary> Gets the title of the application. </summary>
        ///
        /// <value>  The assembly title. </value>
        public string AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                // If at least one Title attribute exists, return its value; otherwise, return a default value
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }
        /// <summary> Gets the version of the application. </summary>
        ///
        /// <value>  The assembly version. </value>
        public string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary> Gets the application's description. </summary>
        ///
        /// <value>  The assembly description. </value>
        public string AssemblyDescription
        {
            get
            {
                // Get all Description attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                // If there aren't any Description attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Description attribute, return its value
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        /// <summary> Gets the product's application. </summary>
        ///
        /// <value>  The assembly product. </value>
        public string AssemblyProduct
        {
            get
            {
                // Get all Product attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // If there aren't any Product attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Product attribute, return its value
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        /// <summary> Gets the assembly copyright. </summary>
        ///
        /// <value>  The assembly copyright. </value>
        public string AssemblyCopyright
        {
            get
            {
                // Get all Copyright attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                // If there aren't any Copyright attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Copyright attribute, return its value
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        /// <summary>   Gets the assembly company. </summary>
        ///
        /// <value> The assembly company. </value>
        public string AssemblyCompany
        {
            get
            {
                // Get all Company attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                // If there aren't any Company attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Company attribute, return its value
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }

        /// <summary>   The UI selected language. </summary>
        public UILanguages UISelectedLanguage = UILanguages.DEFAULT;

        /// <summary>   The current project. </summary>
        private ClassProject MyProject = null;
        /// <summary>   Full pathname of the project file. </summary>
        private string ProjectFilePath = "";

        /// <summary>   The device reference. </summary>
        private string DeviceRef = "";
        /// <summary>   The revision of the device. </summary>
        private string DeviceRev = "";
        /// <summary>   The name of the device. </summary>
        private string DeviceName = "";

        /// <summary>   Type of the output file format. </summary>
        private Scheduler_Output_File_Type OutputFileType = Scheduler_Output_File_Type.UNKNOWN;

        /// <summary>   List of command for redo and undo (stack). </summary>
        public ListOfAllMyMusicPlayerCmdClass GlobalListOfAllCmd = new ListOfAllMyMusicPlayerCmdClass();

        /// <summary>   List of last project files. </summary>
        private List<string> LastProjectFilesList = new List<string>();

        private string SerializeString = "";

        private List<ClassHisto> UndoRedoList = new List<ClassHisto>();
        private ClassHisto UndoRedoIndex = null;

        private IContainer components = null;

        /// <summary>   Constructor. </summary>
        public MainForm()
        {
            // The user config is read before InitializeComponent, while no control exists yet, so
            // its values can only be kept in fields at this point; SetConfigOptions applies them
            // once the controls are built. The file name is the executable name with ".cfg", e.g.
            // "Scheduler.exe" gives "Scheduler.cfg" under the per-user local application data
            // folder.
            OpenConfig(Path.Combine(Application.LocalUserAppDataPath, Path.GetFileNameWithoutExtension(Application.ExecutablePath)) + config_extension);

            SetLanguageOption();

            // Every statement below uses the designer-created controls, so none of it may move
            // above this call.
            InitializeComponent();
            //
            // give access to member list of all command 
            //
            customDailyScheduler1.SetLinkListOfAllCmd(GlobalListOfAllCmd);
            customTypicalDayList1.LinkListOfAllCmd = GlobalListOfAllCmd;
            // The typical day limit starts at the TM3 value of 255.
            customTypicalDayList1.TypicalDayMax = TM3_Max_TypicalDay;
            //
            // Update IHM with config data
            //
            SetConfigOptions();

            // The language is applied after SetConfigOptions, so the language read from the config
            // shows in the UI texts.
            SetLanguageToUI();

            // update IHM
            InitialiseInterface();

            // The calendar always opens on 1 January of the current year, whatever project is
            // loaded afterwards.
            customMultiCalendar1.SetCalendarStartDate(new DateTime(DateTime.Now.Year, 1, 1));

            // There is one drop-down entry per year from MinYear to MaxYear inclusive. Tag holds
            // the year as an int for SelectYear_Click.
            for (int i = customMultiCalendar1.MinYear; i <= customMultiCalendar1.MaxYear; i++)
            {
                toolStripDropDownButtonDates.DropDownItems.Add(i.ToString());
                toolStripDropDownButtonDates.DropDownItems[toolStripDropDownButtonDates.DropDownItems.Count - 1].Tag = i;
                toolStripDropDownButtonDates.DropDownItems[toolStripDropDownButtonDates.DropDownItems.Count - 1].Click += customMultiCalendar1.SelectYear_Click;
            }

            tabControl1.SelectedTab = tabPageEvents;

            toolStripButtonAddTypicalDay.Click += new EventHandler(addNewTypicalDayToolStripMenuItem_Click);
            toolStripButtonDeleteTypcialDay.Click += new EventHandler(deleteSelectedTypicalDayToolStripMenuItem_Click);
            toolStripButtonEdit.Click += new EventHandler(editTypicalDayToolStripMenuItem_Click);
            toolStripButtonAddInMultiCalendar.Click += new EventHandler(placeSelectedTypicalDAyInCalendarToolStripMenuItem_Click);
            customTypicalDayList1.ListZone.DoubleClick += editTypicalDayToolStripMenuItem_Click;
            toolStripButtonTypicalDayUp.Click += ToolStripMenuItemTypicalDayUp_Click;
            toolStripButtonTypicalDayDown.Click += ToolStripMenuItemTypicalDayDown_Click;

            toolStripButtonDeleteTypcialDayInMC.Click += DeleteDate_Click;

            toolStripButtonRepeat.Click += repeatDateToolStripMenuItem_Click;

            customMultiCalendar1.SetMyMonthCalendar_DoubleClick(MyMonthCalendar_DoubleClick);

            toolStripButtonPreviousYear.Click += customMultiCalendar1.toolStripButtonPreviousYear_Click;
            toolStripButtonNextYear.Click += customMultiCalendar1.toolStripButtonNextYear_Click;

            foreach (Control c1 in customMultiCalendar1.tableLayoutPanelCalendars.Controls)
            {
                if (c1 is CustomCalendar)
                {
                    CustomCalendar cc = (CustomCalendar)c1;
                    // The foreach casts every child of tableLayoutPanel2 to Label, so a child of
                    // any other type would throw InvalidCastException. Handlers are attached only
                    // to the labels present now, and labels created later do not receive
                    // Multicalendar_DragDrop.
                    foreach (Label l in cc.tableLayoutPanel2.Controls)
                    {
                        l.DragDrop += new DragEventHandler(Multicalendar_DragDrop);
                    }
                }
            }

            toolStripButtonAddEvent.Click += new EventHandler(addNewEventToolStripMenuItem_Click);
            toolStripButtonDeleteEvent.Click += new EventHandler(deleteEventToolStripMenuItem_Click);
            toolStripButtonEditEvent.Click += new EventHandler(editEventToolStripMenuItem_Click);
            toolStripButtonGenerateEvent.Click += new EventHandler(repeatEventToolStripMenuItem_Click);
            EventUptoolStripButton.Click += new EventHandler(eventUpToolStripMenuItem_Click);
            EventDowntoolStripButton.Click += new EventHandler(eventDownToolStripMenuItem_Click);
            toolStripButtonHTML.Click += new EventHandler(ViewHTMLToolStripMenuItem_Click);

            toolStripButtonZoomMore.Click += customDailyScheduler1.toolStripButton1_Click;
            toolStripButtonZoomLess.Click += customDailyScheduler1.toolStripButton2_Click;

            // Without AllowDrop the day view never raises the drag events wired below.
            customDailyScheduler1.dayView1.AllowDrop = true;
            customDailyScheduler1.dayView1.DragEnter += new DragEventHandler(DailyView_DragEnter);
            // DragOver reuses the DragEnter handler, so the drop effect is recomputed while the
            // pointer moves over the day view.
            customDailyScheduler1.dayView1.DragOver += new DragEventHandler(DailyView_DragEnter);
            customDailyScheduler1.dayView1.DragDrop += new DragEventHandler(DailyView_DragDrop);

            customDailyScheduler1.dayView1.MouseDoubleClick += CustomDailyScheduler_DoubleClick;

            customDailyScheduler1.dayView1.Leave += DayView_Leave;

            AffectStateOfInterface();

            string[] cmdLine = Environment.GetCommandLineArgs();
            // Index 0 holds the executable path, so a length of 2 means exactly one argument,
            // which is taken as the file to open. With any other count, ProjectFilePath is left as
            // it is.
            if (cmdLine.Length == 2)
            {
                ProjectFilePath = cmdLine[1];
            }

            // This runs last in the constructor, after every handler is wired, so a file opened at
            // startup drives a fully connected interface.
            GenericOpenProjectFile(ProjectFilePath);
        }

        /// <summary>   Double click on a calendar date: shows its typical day in the day view. </summary>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Event information. </param>
        public void MyMonthCalendar_DoubleClick(Object sender, EventArgs e)
        {
            // Only calendar labels whose Tag is a DateTime react. A date with no typical day
            // placed does nothing.
            if (sender is Label)
            {
                Label l = (Label)sender;
                if (l.Tag is DateTime)
                {
                    DateTime dt = (DateTime)l.Tag;
                    TypicalDayClass tdc = customMultiCalendar1.FindTypicalDay(dt);
                    if (tdc != null)
                    {
                        // The list selection and the day view are both set to the found typical
                        // day before the switch, so the two always show the same day.
                        customTypicalDayList1.SelectedTypicalDay = tdc;
                        customDailyScheduler1.SetMyTypicalDay(tdc);
                        customTypicalDayList1.Refresh();
                        customDailyScheduler1.Refresh();
                        toolStripButtonDayView_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>   Keyboard down manager for shift and control key. </summary>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Key event information. </param>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift and Control are recorded on both key down and key up, so the calendar's
            // multi-selection mode follows the keys, including their release.
            customMultiCalendar1.SetShiftAndControl(e.Shift, e.Control);
        }

        /// <summary>   Keyboard up manager for shift and control key. </summary>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Key event information. </param>
        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            customMultiCalendar1.SetShiftAndControl(e.Shift, e.Control);

            // Delete typical day in calendar
            if (tabControl1.SelectedTab == tabPageCalendar)
            {
                // Delete acts only with no modifier held. On the calendar tab it clears the
                // selected dates, and on the events tab it deletes the event.
                if ((!e.Control) && (!e.Alt) && (!e.Shift))
                {
                    if (e.KeyCode == Keys.Delete)
                    {
                        DeleteDate_Click(sender, e);
                    }
                }
            }


            if (tabControl1.SelectedTab == tabPageEvents)
            {
                // Delete event or select previous / next event
                if ((!e.Control) && (!e.Alt) && (!e.Shift))
                {
                    if (e.KeyCode == Keys.Delete)
                    {
                        deleteEventToolStripMenuItem_Click(sender, e);
                    }

                    if (e.KeyCode == Keys.Up)
                    {
                        customDailyScheduler1.SelectPreviousOrNextEvent(ScrollSens.UP);
                    }
                    if (e.KeyCode == Keys.Down)
                    {
                        customDailyScheduler1.SelectPreviousOrNextEvent(ScrollSens.DOWN);
                    }
                }
            }
            // Ctrl with numeric keypad plus or minus zooms the day view. Keys.Add and
            // Keys.Subtract are the keypad keys, not the main-row ones.
            if ((e.Control) && (!e.Alt) && (!e.Shift))
            {
                if (e.KeyCode == Keys.Add)
                {
                    // The day view handler runs before the zoom. Both calls pass null event args,
                    // so neither may read e.
                    toolStripButtonDayView_Click(sender, null);
                    customDailyScheduler1.toolStripButton1_Click(sender, null);
                }

                if (e.KeyCode == Keys.Subtract)
                {
                    toolStripButtonDayView_Click(sender, null);
                    customDailyScheduler1.toolStripButton2_Click(sender, null);
                }
            }

            // Up and Down arow in typical day list
            if ((!e.Control) && (!e.Alt) && (e.Shift))
            {
                if (e.KeyCode == Keys.Up)
                {
                    customTypicalDayList1.SelectPreviousOrNextTypicalDay(ScrollSens.UP);
                }
                if (e.KeyCode == Keys.Down)
                {
                    customTypicalDayList1.SelectPreviousOrNextTypicalDay(ScrollSens.DOWN);
                }
            }
        }

        /// <summary>   Event manager for New project. </summary>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Event information. </param>
        private void nouveauProjetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The user is asked before FreeGlobalProjectData, while the current project still
            // exists and can still be saved.
            AskToSaveProject();

            InitialiseInterface();
            FreeGlobalProjectData();

            FullCreateANewProject();

            AffectStateOfInterface();
        }

        /// <summary>   Event manager for open project file. </summary>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Event information. </param>
        private void ouvrirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The save prompt comes before the file dialog. Cancelling the dialog keeps the
            // current project open.
            AskToSaveProject();

            openFileDialog1.FileName = "";
            openFileDialog1.Filter = AppText.StringFilterProjectFile01;
            openFileDialog1.FilterIndex = 0;

            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                GenericOpenProjectFile(openFileDialog1.FileName);

            }
        }

        /// <summary>   Generic open project file. </summary>
        ///
        /// <param name="aFileName">   Filename of the a file. </param>
        private void GenericOpenProjectFile(string aFileName)
        {
            if (File.Exists(aFileName))
            {
                bool IsOk = false;
                InitialiseInterface();
                FreeGlobalProjectData();
                // ReadDeviceInSchedulerFile* fills MyProject.Device, and the code reads MyProject
                // right after the call, so an empty project must exist before any file is parsed.
                CreateGlobalProject("");

                AffectStateOfInterface();

                string ext = Path.GetExtension(aFileName);

                // The extension test ignores case and uses the enum name, so ".tm3" and ".TM3"
                // both match Scheduler_Output_File_Type.TM3.
                if (String.Compare(ext, "." + Scheduler_Output_File_Type.TM3, true) == 0)
                {
                    if (ReadDeviceInSchedulerFileTM3(aFileName))
                    {
                        if (MyProject.Device.Length >= (DeviceRefLenght + DeviceRevLenght))
                        {
                            ProjectFilePath = aFileName;
                            //
                            // Read xml file for this reference in setting file
                            //
                            string full_ref = MyProject.Device;
                            DeviceRef = full_ref.Remove(DeviceRefLenght);
                            // The device string starts with an 8-char reference followed by an
                            // 8-char revision, e.g. "ABCDEFGH12345678Name" gives reference
                            // "ABCDEFGH" and revision "12345678". The length test above guarantees
                            // these 16 chars exist; Substring would throw without it.
                            DeviceRev = full_ref.Substring(DeviceRefLenght, DeviceRevLenght);
                            // The dialog is never shown. It is only built to list the device
                            // library headers from its combo box, and it is disposed once the
                            // search ends.
                            SelectDeviceBox adev = new SelectDeviceBox(DeviceLibFileMarker, DeviceLibFileVersion);

                            foreach (Object ob in adev.comboBoxDevices.Items)
                            {
                                if (ob is HeaderDeviceLibClass)
                                {
                                    HeaderDeviceLibClass hl = (HeaderDeviceLibClass)ob;

                                    if ((hl.DeviceRef == DeviceRef) && (hl.DeviceRev == DeviceRev))
                                    {
                                        // The device library must load before the scheduler file
                                        // is read, because the file is read against the interface
                                        // that library configures.
                                        if (OpenXMLDeviceLib(hl.FilePath) == OpenFileError.NO_ERROR)
                                        {
                                            AffectInterfaceRegardingDeviceLib();

                                            if (OpenTM3SchedulerFile(aFileName))
                                            {
                                                IsOk = true;
                                            }

                                            // The device string is rebuilt as reference, revision
                                            // and library device name. This also runs when the
                                            // scheduler file failed to load, but IsOk then stays
                                            // false and the project is discarded below.
                                            MyProject.Device = DeviceRef + DeviceRev + hl.DeviceName;
                                        }
                                    }
                                }
                            }

                            adev.Dispose();
                        }
                    }
                }

                if (String.Compare(ext, "." + Scheduler_Output_File_Type.TM2, true) == 0)
                {
                    if (ReadDeviceInSchedulerFileTM2Plus(aFileName))
                    {
                        if (MyProject.Device.Length >= (DeviceRefLenght + DeviceRevLenght))
                        {
                            ProjectFilePath = aFileName;
                            //
                            // Read xml file for this reference in setting file
                            //
                            string full_ref = MyProject.Device;
                            DeviceRef = full_ref.Remove(DeviceRefLenght);
                            DeviceRev = full_ref.Substring(DeviceRefLenght, DeviceRevLenght);
                            SelectDeviceBox adev = new SelectDeviceBox(DeviceLibFileMarker, DeviceLibFileVersion);

                            foreach (Object ob in adev.comboBoxDevices.Items)
                            {
                                if (ob is HeaderDeviceLibClass)
                                {
                                    HeaderDeviceLibClass hl = (HeaderDeviceLibClass)ob;

                                    if ((hl.DeviceRef == DeviceRef) && (hl.DeviceRev == DeviceRev))
                                    {
                                        if (OpenXMLDeviceLib(hl.FilePath) == OpenFileError.NO_ERROR)
                                        {
                                            AffectInterfaceRegardingDeviceLib();

                                            if (OpenTM2SchedulerFile(aFileName))
                                            {
                                                IsOk = true;
                                            }

                                            MyProject.Device = DeviceRef + DeviceRev + hl.DeviceName;
                                        }
                                    }
                                }
                            }

                            adev.Dispose();
                        }
                    }
                    else
                    {
                        // A .tm2 file that is not in the TM2 plus layout is read as plain TM2.
                        // That header has no reference and revision, so the library entry is
                        // matched on the device name alone.
                        if (ReadDeviceInSchedulerFileTM2(aFileName))
                        {
                            ProjectFilePath = aFileName;
                            string full_ref = MyProject.Device;
                            SelectDeviceBox adev = new SelectDeviceBox(DeviceLibFileMarker, DeviceLibFileVersion);

                            foreach (Object ob in adev.comboBoxDevices.Items)
                            {
                                if (ob is HeaderDeviceLibClass)
                                {
                                    HeaderDeviceLibClass hl = (HeaderDeviceLibClass)ob;

                                    if (hl.DeviceName == full_ref)
                                    {
                                        if (OpenXMLDeviceLib(hl.FilePath) == OpenFileError.NO_ERROR)
                                        {
                                            AffectInterfaceRegardingDeviceLib();

                                            if (OpenTM2SchedulerFile(aFileName))
                                            {
                                                IsOk = true;
                                            }

                                            MyProject.Device = DeviceRef + DeviceRev + hl.DeviceName;
                                        }
                                    }
                                }
                            }

                            adev.Dispose();
                        }
                    }
                }

                if (IsOk)
                {
                    // This assumes the loaded project holds at least one zone. An empty ListOfZone
                    // would make index Count - 1 equal -1 and throw.
                    AffectSelectedZoneToInterface(MyProject.ListOfZone[MyProject.ListOfZone.Count - 1]);
                    // The loaded project becomes the first history entry, so undo cannot go back
                    // past the opened file.
                    AddHisto(MyProject, AppText.StringUndoRedo01);
                    AddLastProjectFilesList(ProjectFilePath);
                }
                else
                {
                    // When any step fails (unknown extension, short device string, no matching
                    // library, unreadable file), the half-loaded data is dropped before the error
                    // message appears.
                    InitialiseInterface();
                    FreeGlobalProjectData();

                    MessageBox.Show(AppText.StringProjectFileErrorMsg04, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                AffectStateOfInterface();
                customMultiCalendar1.RefreshAllCustomCalendar();
            }
            else
            {
                // An empty or missing path ends up here. This covers a start with no command-line
                // file.
                ProjectFilePath = "";// clear path
                AffectStateOfInterface();
            }


        }


        /// <summary>   Event manager for event save. </summary>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Event information. </param>
        private void enregistrerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Save falls back to Save As when there is no path or the file has gone from disk.
            if (ProjectFilePath != "")
            {
                if (File.Exists(ProjectFilePath))
                {
                    // Only TM3 and TM2 write a file. Any other type matches no case, yet the
                    // history is still reset below.
                    switch (OutputFileType)
                    {
                        case Scheduler_Output_File_Type.TM3:
                            SaveTM3SchedulerFile(ProjectFilePath);
                            break;
                        case Scheduler_Output_File_Type.TM2:
                            SaveTM2SchedulerFile(ProjectFilePath);
                            break;
                    }
                    // After a save, the history restarts from the saved project, which becomes its
                    // only entry.
                    CleanHisto();
                    AddHisto(MyProject, AppText.StringUndoRedo02);
                    AffectStateOfInterface();
                }
                else
                {
                    enregistrerSousToolStripMenuItem_Click(sender, e);
                }
            }
            else
            {
                enregistrerSousToolStripMenuItem_Click(sender, e);
            }
        }

        /// <summary>   Event manager for event save as... </summary>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Event information. </param>
        private void enregistrerSousToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.FileName = ProjectFilePath;

            switch (OutputFileType)
            {
                case Scheduler_Output_File_Type.TM3:
                    saveFileDialog1.Filter = AppText.StringFilterProjectFile02;
                    // The proposed name is always "scheduler" with the format's extension,
                    // whatever the current path.
                    saveFileDialog1.FileName = DefaultSchedulerName + ".tm3";
                    break;
                case Scheduler_Output_File_Type.TM2:
                    saveFileDialog1.Filter = AppText.StringFilterProjectFile03;
                    saveFileDialog1.FileName = DefaultSchedulerName + ".tm2";
                    break;
                default:
                    saveFileDialog1.Filter = "";
                    saveFileDialog1.FileName = "";
                    break;
            }


            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // The name check is case-sensitive and applies only to TM3. Any other name,
                // including "Scheduler", brings the warning, but the save still goes ahead under
                // the chosen name.
                if (Path.GetFileNameWithoutExtension(saveFileDialog1.FileName) != DefaultSchedulerName)
                {
                    if (OutputFileType==Scheduler_Output_File_Type.TM3)
                    MessageBox.Show(AppText.StringWarning01, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                ProjectFilePath = saveFileDialog1.FileName;
                switch (OutputFileType)
                {
                    case Scheduler_Output_File_Type.TM3:
                        SaveTM3SchedulerFile(ProjectFilePath);
                        break;
                    case Scheduler_Output_File_Type.TM2:
                        SaveTM2SchedulerFile(ProjectFilePath);
                        break;
                }
                CleanHisto();
                AddHisto(MyProject, AppText.StringUndoRedo03);
                // Only Save As adds to the recent-files list, because a plain Save reuses a path
                // that is already on it.
                AddLastProjectFilesList(ProjectFilePath);
                AffectStateOfInterface();
            }
        }

        /// <summary>   Event manager for quit. </summary>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Event information. </param>
        private void quitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>   Shows the properties box. </summary>
        private void ShowPropertiesBox()
        {
            // project must be valid
            if (MyProject != null)
            {
                ProjectPropertiesBox properties = new ProjectPropertiesBox();
                properties.AssemblyProjectName = MyProject.Name;
                properties.AssemblyDeviceName = MyProject.Device;
                properties.AssemblyAuthor = MyProject.Author;
                properties.AssemblyClient = MyProject.Client;
                properties.AssemblyCreationDate = MyProject.CreationDate;
                properties.AssemblyComments = MyProject.Comments;
                // Edited values are copied back only on OK. The dialog is disposed on both paths.
                if (properties.ShowDialog(this) == DialogResult.OK)
                {
                    MyProject.Name = properties.AssemblyProjectName;
                    MyProject.Device = properties.AssemblyDeviceName;
                    MyProject.Author = properties.AssemblyAuthor;
                    MyProject.Client = properties.AssemblyClient;
                    MyProject.CreationDate = properties.AssemblyCreationDate;
                    MyProject.Comments = properties.AssemblyComments;
                    properties.Dispose();
                }
                else
                {
                    properties.Dispose();
                }
            }
        }
    }
}
