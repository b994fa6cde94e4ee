/*
 * Implements the main window's logic for editing a scheduling project: zones that hold typical
 * days, each with timed events and the calendar dates it is assigned to. Projects are read from
 * and written to one of two fixed-layout binary formats, chosen by the device library's output
 * type. TM3 has a marker, up to eight zone headers, and per-zone date, typical-day and event
 * blocks. TM2 has a single zone with per-minute command slots and a 100-year date table. Opening
 * or creating a project first loads the XML device library, which fills GlobalListOfAllCmd (shared
 * with the child editors) and sets the output type, the typical-day limit and the device strings.
 * Editing commands store the current selection, run the child control's action, then append a
 * serialized snapshot to the undo/redo list when the project changed, and a small text config
 * beside the executable keeps language, last project and recent files between runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary; // --> Serialization method
using System.IO; // --> Serialization method
using System.Globalization;
using System.Threading;
using System.Reflection;
using System.Windows;
using System.Windows.Forms;
using System.Xml; // --> Needed for Serialization purpose

namespace WindowsFormsApplication1
{
    public partial class MainForm : Form
    {
        // Global Strings

        public const string IDALWebAdress = "http://www.vendor.example";
        /// <summary>
        /// Embedded between angle brackets in a mailto: link by the technical-support handler; the
        /// subject comes from AppText.
        /// </summary>
        public const string IDALEmailTechSupportAdress = "support@vendor.example";
        /// <summary>
        /// Used with Path.ChangeExtension on the executable path, so the config file sits next to
        /// the program with the same base name, e.g. Scheduler.exe gives Scheduler.cfg.
        /// </summary>
        public const string config_extension = ".cfg";
        /// <summary>
        /// Written as the second line of the config file; OpenConfig reads that line back but does
        /// not check its text.
        /// </summary>
        public const string ConfigFileIdentify = "Scheduler 2.0 - Configuration File";
        /// <summary>
        /// Device reference field width. Reference and revision are padded to these widths with
        /// Str_Filling_char, so a project's Device string is reference (8 chars) + revision (8
        /// chars) + device name, and open and save code split it at fixed positions 0, 8 and 16.
        /// </summary>
        public const int DeviceRefLenght = 8;
        public const int DeviceRevLenght = 8;
        /// <summary>
        /// Padding character appended by OpenXMLDeviceLib to short references and revisions, e.g.
        /// "AB12" becomes "AB12----".
        /// </summary>
        public const string Str_Filling_char = "-";
        public const string Null_Str = "Null";
        public const string EmptyString = "";
        /// <summary>
        /// Also the empty date marker: a date byte of 255 means no typical day.
        /// </summary>
        private const int TM3_Max_TypicalDay = 255;
        /// <summary>
        /// Typical-day limit for TM2 devices. TM2 stores typical-day indexes as two bytes, and this
        /// value, 0xFFFF, marks a date with no typical day when the TM2 date table is read.
        /// </summary>
        private const int TM2_Max_TypicalDay = 65535;
        /// <summary>
        /// Limit used when no device library is loaded or its output type is unknown.
        /// </summary>
        private const int UNKOWN_Max_TypicalDay = 0;

        // Scheduler Output file --> Project File

        public const string SchedulerFileMarker = "SCH3";
        /// <summary>
        /// TM3 writes marker and version as two 4-byte fields; the readers take all 8 bytes as one
        /// string and search it for both values, e.g. "SCH31.00".
        /// </summary>
        public const string SchedulerFileVersion = "1.00";

        /// <summary>
        /// The first config line is ConfigFileMarker + FileConfigVersion; OpenConfig accepts the
        /// file only if that line contains both, otherwise it returns ERROR_NO_COMPATIBLE_FILE or
        /// ERROR_VERSION.
        /// </summary>
        public const string ConfigFileMarker = "S3C";
        public const string FileConfigVersion = "1.00";
        /// <summary>
        /// Capacity of the recent-files list; matches the five toolStripMenuItemFile items and the
        /// five lines SaveConfig writes for that section.
        /// </summary>
        private const int LastProjectFilesListMax = 5;

        /// <summary>
        /// Passed to SelectDeviceBox and compared with each XML device library's header in
        /// OpenXMLDeviceLib; both marker and version must match exactly.
        /// </summary>
        public const string DeviceLibFileMarker = "DLIB";
        public const string DeviceLibFileVersion = "1.00";

        /// <summary>
        /// TM3 layout sizes in bytes. The project header fills the first 2048 bytes, followed by
        /// Zone_NbreMax 256-byte zone header slots, so the first zone's data block starts at 2048 +
        /// 8 × 256 = 4096. Each zone's data block is a count byte plus one byte per day (36607 days
        /// from 2000-01-01), followed by a 256-byte block per typical day and per event.
        /// </summary>
        private const uint Project_HeaderSize = 2048;
        private const uint Zone_HeaderSize = 256;
        /// <summary>
        /// Number of zone header slots reserved in every TM3 file whether used or not; unused slots
        /// keep the 0xFF fill.
        /// </summary>
        private const uint Zone_NbreMax = 8;
        private const uint Zone_DataSize = 36608;
        private const uint TypicalDay_DataSize = 256;
        private const uint Event_DataSize = 256;

        /// <summary>
        /// Stored in the config file as its integer value and turned into a thread UI culture by
        /// SetLanguageOption.
        /// </summary>
        public UILanguages UISelectedLanguage = UILanguages.DEFAULT;
        /// <summary>
        /// The project being edited; null when none is open, which AffectStateOfInterface uses to
        /// disable saving and the three editor panes.
        /// </summary>
        ClassProject MyProject = null;

        // Files
        private string ProjectFilePath = ""; // Path for the selected Project File

        // Devices

        private string DeviceRef = ""; // Device Ref
        private string DeviceRev = ""; // Device Revision
        /// <summary>
        /// Filled from the device library; appended after the padded reference and revision to form
        /// the project's Device string.
        /// </summary>
        private string DeviceName = ""; // Description of the Device, must be unique

        /// <summary>
        /// Set by OpenXMLDeviceLib from the device library; selects which save routine and file
        /// filter Save and Save As use. With UNKNOWN, saving writes no file.
        /// </summary>
        private Scheduler_Output_File_Type OutputFileType = Scheduler_Output_File_Type.UNKNOWN;

        // Multimusic Interface
        public ListOfAllMyMusicPlayerCmdClass GlobalListOfAllCmd = new ListOfAllMyMusicPlayerCmdClass();

        // Config
        private List<string> LastProjectFilesList = new List<string>() { };

        // Undo Redo
        private string SerializeString = "";
        /// <summary>
        /// Snapshots of the project, oldest first. Entry 0 is the state recorded at open, new or
        /// save, which AskToSaveProject compares against to decide whether to ask.
        /// </summary>
        private List<ClassHisto> UndoRedoList = new List<ClassHisto>() { };
        /// <summary>
        /// The entry matching the project as currently shown; undo and redo move it within
        /// UndoRedoList. Null when the list is empty.
        /// </summary>
        private ClassHisto UndoRedoIndex = null;

        // Constructor
        public MainForm()
        {
            // The config is read before InitializeComponent so the language chosen last time sets
            // the thread's UI culture before any control or AppText string is used; it also loads
            // the last project path and recent files, which only touch fields.
            OpenConfig(Path.ChangeExtension(Application.ExecutablePath, config_extension));
            SetLanguageOption();

            InitializeComponent();

            // One command library object is shared by the form and both editors, so the data
            // OpenXMLDeviceLib loads into it is what the editors work with.
            customDailyScheduler1.SetLinkListOfAllCmd(GlobalListOfAllCmd);
            customTypicalDayList1.LinkListOfAllCmd = GlobalListOfAllCmd;
            // Starts at the TM3 limit; OpenXMLDeviceLib and FreeGlobalProjectData later replace it
            // according to the loaded device library.
            customTypicalDayList1.TypicalDayMax = TM3_Max_TypicalDay;

            // Language checks and texts are applied only now, since they need the controls
            // InitializeComponent created.
            SetConfigOptions();
            SetLanguageToUI();

            InitialiseInterface();

            // The calendar opens on January 1 of the current year.
            customMultiCalendar1.SetCalendarStartDate(new DateTime(DateTime.Now.Year, 1, 1));
            // The child controls' own toolbar buttons are routed to the form's handlers, so each
            // action, whether started from a toolbar or the menu, goes through the same undo
            // history steps.
            customTypicalDayList1.toolStripButtonAddTypicalDay.Click += new System.EventHandler(this.addNewTypicalDayToolStripMenuItem_Click);
            customTypicalDayList1.toolStripButtonDeleteTypcialDay.Click += new System.EventHandler(this.deleteSelectedTypicalDayToolStripMenuItem_Click);
            customTypicalDayList1.toolStripButtonEdit.Click += new System.EventHandler(this.editTypicalDayToolStripMenuItem_Click);
            customTypicalDayList1.toolStripButtonAddInMultiCalendar.Click += new System.EventHandler(this.placeSelectedTypicalDAyInCalendarToolStripMenuItem_Click);
            customTypicalDayList1.ListZone.DoubleClick += new System.EventHandler(this.editTypicalDayToolStripMenuItem_Click);

            customMultiCalendar1.toolStripButtonDeleteTypcialDay.Click += new System.EventHandler(this.DeleteDate_Click);
            customMultiCalendar1.toolStripButtonRepeat.Click += new System.EventHandler(this.repeatDateToolStripMenuItem_Click);

            // Drops on the day labels of each embedded calendar are hooked so they can be recorded
            // in the undo history; Multicalendar_DragDrop does nothing else.
            CustomCalendar _CCalendar;
            foreach (Control _Control in customMultiCalendar1.tableLayoutPanelCalendars.Controls)
            {
                if (_Control is CustomCalendar)
                {
                    _CCalendar = (CustomCalendar)_Control;
                    foreach (Label _Label in _CCalendar.tableLayoutPanel2.Controls)
                    {
                        _Label.DragDrop += new System.Windows.Forms.DragEventHandler(this.Multicalendar_DragDrop);
                    }
                }
            }

            customDailyScheduler1.toolStripButtonAddEvent.Click += new System.EventHandler(this.addNewEventToolStripMenuItem_Click);
            customDailyScheduler1.toolStripButtonDeleteEvent.Click += new System.EventHandler(this.deleteEventToolStripMenuItem_Click);
            customDailyScheduler1.toolStripButtonEditEvent.Click += new System.EventHandler(this.editEventToolStripMenuItem_Click);
            customDailyScheduler1.toolStripButtonGenerateEvent.Click += new System.EventHandler(this.repeatEventToolStripMenuItem_Click);
            customDailyScheduler1.dayView1.MouseDoubleClick += new MouseEventHandler(this.CustomDailyScheduler_DoubleClick);
            // Sets menus and panes for the no-project state before anything is opened.
            AffectStateOfInterface();

            // Run with command line argument

            string[] commandLineArgs = Environment.GetCommandLineArgs();
            // Exactly one argument (index 0 is the program itself) is taken as a project file to
            // open, overriding the last project read from the config.
            if (commandLineArgs.Length == 2)
            {
                ProjectFilePath = commandLineArgs[1];
            }
            
            // Opens either the command-line file or the last project from the config; an empty or
            // missing path is simply cleared, with no message.
            GenericOpenProjectFile(ProjectFilePath);
        }

        // KeyDown / KeyUp events
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The form has KeyPreview set, so it sees keys before the focused control; the
            // calendar is told the Shift and Control state, which it uses for date selection.
            customMultiCalendar1.SetShiftAndControl(e.Shift, e.Control);
        }

        /// <summary>
        /// Keys that the menus only display (Del, Left, Right, Ctrl +/-) are handled here on
        /// release. Keys without modifiers act on whichever pane is visible; Ctrl with the numeric
        /// keypad plus or minus switches to the day view and zooms.
        /// </summary>
        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            // Sent again on release so the calendar sees the modifiers drop back.
            customMultiCalendar1.SetShiftAndControl(e.Shift, e.Control);

            if (customMultiCalendar1.Visible)
            {
                if ((e.Control == false) && (e.Alt == false) && (e.Shift == false))
                {
                    if (e.KeyCode == Keys.Delete)
                    {
                        DeleteDate_Click(sender, e);
                    }

                    if (e.KeyCode == Keys.Left)
                    {
                        // Left and Right move the calendar's start year by one, e.g. a calendar
                        // starting in 2024 shows 2023 after Left.
                        customMultiCalendar1.SetYear(customMultiCalendar1.StartCalendar.Year - 1);
                    }

                    if (e.KeyCode == Keys.Right)
                    {
                        customMultiCalendar1.SetYear(customMultiCalendar1.StartCalendar.Year + 1);
                    }

                }
            }

            if (customDailyScheduler1.Visible)
            {
                if ((e.Control == false) && (e.Alt == false) && (e.Shift == false))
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

            // Only Ctrl on its own qualifies; these keys combined with Ctrl+Shift or Ctrl+Alt are
            // ignored.
            if ((e.Control == true) && (e.Alt == false) && (e.Shift == false))
            {
                if (e.KeyCode == Keys.Add)
                {
                    // The day view is shown first because zoom applies to the daily scheduler,
                    // which may be hidden.
                    toolStripButtonDayView_Click(sender, null);
                    customDailyScheduler1.toolStripButton1_Click(sender, null);
                }
                if (e.KeyCode == Keys.Subtract)
                {
                    toolStripButtonDayView_Click(sender, null);
                    customDailyScheduler1.toolStripButton2_Click(sender, null);
                }
            }

        }

        /// <summary>
        /// Offers to save, discards the current project, then asks for a device library. If that
        /// dialog is cancelled, no project remains and the interface stays disabled.
        /// </summary>
        private void nouveauProjetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AskToSaveProject();

            InitialiseInterface();

            // Desaloc previous project
            FreeGlobalProjectData();

            // Create a new project
            FullCreateANewProject();

            AffectStateOfInterface();
        }

        /// <summary>
        /// Asks about unsaved changes before the file dialog, so cancelling the dialog still leaves
        /// the current project open.
        /// </summary>
        private void ouvrirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AskToSaveProject();

            // Select the project file   
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = AppText.StringFilterProjectFile01;
            openFileDialog1.FilterIndex = 0;

            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                GenericOpenProjectFile(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Rebuilds the project from aFileName. The current project is dropped, then an empty
        /// one-zone project is created, because the readers write into MyProject and do nothing
        /// when it is null. For .TM3 the device reference and revision read from the file are
        /// matched against the installed libraries; for .TM2 the stored device name is matched. A
        /// complete open becomes the undo baseline and tops the recent list; any other outcome,
        /// including an unknown extension, resets to no project and shows an error.
        /// </summary>
        private void GenericOpenProjectFile(string aFileName)
        {
            // Open the project file 
            if (File.Exists(aFileName))
            {
                // Set only when a matching device library loaded and the full read succeeded.
                bool OpenOk = false;

                InitialiseInterface();

                FreeGlobalProjectData();
                CreateGlobalProject("");

                AffectStateOfInterface();

                // Compared as "." plus the enum name, ignoring case, so "plan.tm3" and "plan.TM3"
                // both match.
                if (String.Compare(Path.GetExtension(aFileName), "." + Scheduler_Output_File_Type.TM3.ToString(), true) == 0) // For .TM3 files
                {
                    // Read Device Name in the .TM3 file
                    if (ReadSchedulerFile(ReadDeviceInSchedulerFileTM3, aFileName))
                    {
                        // The stored Device string must hold at least the 8-character reference
                        // and the 8-character revision; anything shorter ends as a failed open.
                        if (MyProject.Device.Length >= (DeviceRefLenght + DeviceRevLenght))
                        {
                            ProjectFilePath = aFileName;
                            string MyDevice = MyProject.Device;

                            // Example: Device "AB12----R01-----Panel" gives reference "AB12----"
                            // and revision "R01-----".
                            DeviceRef = MyDevice.Remove(DeviceRefLenght);
                            DeviceRev = MyDevice.Substring(DeviceRefLenght, DeviceRevLenght);

                            // The dialog is created only for its list of installed device
                            // libraries; it is not shown here and is disposed after the search.
                            SelectDeviceBox MyDeviceBox = new SelectDeviceBox(DeviceLibFileMarker, DeviceLibFileVersion);

                            foreach (Object obj in MyDeviceBox.comboBoxDevices.Items)
                            {
                                if (obj is HeaderDeviceLibClass)
                                {
                                    if (((HeaderDeviceLibClass)obj).DeviceRef == DeviceRef)
                                        if (((HeaderDeviceLibClass)obj).DeviceRev == DeviceRev)
                                        {
                                            // Loading the library sets OutputFileType, the
                                            // typical-day limit and GlobalListOfAllCmd, which the
                                            // interface and the full read rely on.
                                            if (OpenXMLDeviceLib(((HeaderDeviceLibClass)obj).FilePath) == OpenFileError.NO_ERROR)
                                            {
                                                AffectInterfaceRegardingDeviceLib();
                                                // The full read overwrites Device with the file's
                                                // value, so afterwards Device is rebuilt from the
                                                // library's padded reference, revision and name.
                                                if (ReadSchedulerFile(OpenTM3SchedulerFile, aFileName))
                                                {
                                                    OpenOk = true;
                                                }
                                                // Finish by copy Ref,Rev,Name
                                                MyProject.Device = DeviceRef + DeviceRev + ((HeaderDeviceLibClass)obj).DeviceName;
                                            }
                                        }
                                }
                            }

                            MyDeviceBox.Dispose();
                        }
                    }
                }
                // TM2 files hold only the device name, without reference or revision, so matching
                // is by DeviceName; reference and revision then come from the library
                // OpenXMLDeviceLib loads.
                if (String.Compare(Path.GetExtension(aFileName), "." + Scheduler_Output_File_Type.TM2.ToString(), true) == 0) // For .TM2 files
                {
                    // Read Device Name in the .TM2 file
                    if (ReadSchedulerFile(ReadDeviceInSchedulerFileTM2, aFileName))
                    {
                        ProjectFilePath = aFileName;
                        string MyDevice = MyProject.Device;
                        SelectDeviceBox MyDeviceBox = new SelectDeviceBox(DeviceLibFileMarker, DeviceLibFileVersion);

                        foreach (Object obj in MyDeviceBox.comboBoxDevices.Items)
                        {
                            if (obj is HeaderDeviceLibClass)
                            {
                                if (((HeaderDeviceLibClass)obj).DeviceName == MyDevice)
                                {
                                    if (OpenXMLDeviceLib(((HeaderDeviceLibClass)obj).FilePath) == OpenFileError.NO_ERROR)
                                    {
                                        AffectInterfaceRegardingDeviceLib();
                                        if (ReadSchedulerFile(OpenTM2SchedulerFile, aFileName))
                                        {
                                            OpenOk = true;
                                        }
                                        // Finish by copy Ref,Rev,Name
                                        MyProject.Device = DeviceRef + DeviceRev + ((HeaderDeviceLibClass)obj).DeviceName;
                                    }
                                }
                            }
                        }
                        MyDeviceBox.Dispose();
                    }
                }

                // A successful TM2 read always adds its one zone; a TM3 file that declares zero
                // zones still ends as a failure here.
                if (OpenOk && (MyProject.ListOfZone.Count > 0))
                {
                    // The last zone is the one bound to the editors, the same choice
                    // CreateGlobalProject and UndoRedoStep make.
                    AffectSelectedZoneToInterface(MyProject.ListOfZone[MyProject.ListOfZone.Count - 1]);

                    // History was cleared by FreeGlobalProjectData, so this entry becomes index 0,
                    // the baseline AskToSaveProject compares against.
                    AddHisto(MyProject,AppText.StringUndoRedo01);
                    AddLastProjectFilesList(ProjectFilePath);
                }
                else
                {
                    // Discards the partly read project so nothing half-loaded stays editable.
                    InitialiseInterface();

                    FreeGlobalProjectData();
                    MessageBox.Show(AppText.StringProjectFileErrorMsg04, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                AffectStateOfInterface();
                customMultiCalendar1.RefreshAllCustomCalendar();
            }
            else
            {
                // Reached at startup when there is no last project or its file is gone; no message
                // is shown.
                ProjectFilePath = "";
                AffectStateOfInterface();
            }
        }

        /// <summary>
        /// Runs a reader and turns the exceptions that malformed or truncated files raise into a
        /// false result: reading past the byte array, Substring or DateTime arguments out of range,
        /// and non-numeric date text. Other exceptions, such as I/O errors, still propagate.
        /// </summary>
        private bool ReadSchedulerFile(Func<string, bool> aReader, string aFileName)
        {
            try
            {
                return aReader(aFileName);
            }
            catch (IndexOutOfRangeException)
            {
                return false;
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// Saves to the current path in the device's format. With no path, or a path whose file was
        /// removed, it falls back to Save As. Afterwards the history is reset to one entry for the
        /// saved state, so Undo cannot go back past a save and AskToSaveProject sees no changes.
        /// </summary>
        private void enregistrerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ProjectFilePath != "")
            {
                if (File.Exists(ProjectFilePath))
                {
                    switch (OutputFileType)
                    {
                        case Scheduler_Output_File_Type.TM3:
                            SaveTM3SchedulerFile(ProjectFilePath);
                            break;
                        case Scheduler_Output_File_Type.TM2:
                            SaveTM2SchedulerFile(ProjectFilePath);
                            break;
                        default:
                            break;
                    }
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

        /// <summary>
        /// The filter depends on OutputFileType, so a project is saved only in its device's format;
        /// an unknown type shows an empty filter and writes no file.
        /// </summary>
        private void enregistrerSousToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.FileName = ProjectFilePath;
            switch (OutputFileType)
            {
                case Scheduler_Output_File_Type.TM3:
                    saveFileDialog1.Filter = AppText.StringFilterProjectFile02;
                    break;
                case Scheduler_Output_File_Type.TM2:
                    saveFileDialog1.Filter = AppText.StringFilterProjectFile03;
                    break;
                default:
                    saveFileDialog1.Filter = "";
                    break;
            }

            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                ProjectFilePath = saveFileDialog1.FileName;
                switch (OutputFileType)
                {
                    case Scheduler_Output_File_Type.TM3:
                        SaveTM3SchedulerFile(ProjectFilePath);
                        break;
                    case Scheduler_Output_File_Type.TM2:
                        SaveTM2SchedulerFile(ProjectFilePath);
                        break;
                    default:
                        break;
                }
                CleanHisto();
                AddHisto(MyProject, AppText.StringUndoRedo03);
                // Save As also puts the new path at the top of the recent list, which Save to an
                // existing path does not.
                AddLastProjectFilesList(ProjectFilePath);
                AffectStateOfInterface();
            }
        }

        /// <summary>
        /// Closing raises MainForm_FormClosing, which asks to save and writes the config.
        /// </summary>
        private void quitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
            return;
        }

        /// <summary>
        /// Edits the project's descriptive fields in a modal dialog; values are copied back only
        /// when it returns OK. Device is editable here too, and the TM3 open path expects its first
        /// 16 characters to be the padded reference and revision.
        /// </summary>
        private void ShowPropertiesBox()
        {
            if (MyProject != null)
            {
                ProjectPropertiesBox LeBoxProprietes = new ProjectPropertiesBox();

                LeBoxProprietes.AssemblyProjectName = MyProject.Name;
                LeBoxProprietes.AssemblyDeviceName = MyProject.Device;
                LeBoxProprietes.AssemblyAuthor = MyProject.Author;
                LeBoxProprietes.AssemblyClient = MyProject.Client;
                LeBoxProprietes.AssemblyCreationDate = MyProject.CreationDate;
                LeBoxProprietes.AssemblyComments = MyProject.Comments;

                if (LeBoxProprietes.ShowDialog(this) == DialogResult.OK)
                {
                    MyProject.Name = LeBoxProprietes.AssemblyProjectName;
                    MyProject.Device = LeBoxProprietes.AssemblyDeviceName;
                    MyProject.Author = LeBoxProprietes.AssemblyAuthor;
                    MyProject.Client = LeBoxProprietes.AssemblyClient;
                    MyProject.CreationDate = LeBoxProprietes.AssemblyCreationDate;
                    MyProject.Comments = LeBoxProprietes.AssemblyComments;

                    LeBoxProprietes.Dispose();
                }
                else
                {
                    LeBoxProprietes.Dispose();
                }
            }
        }

        /// <summary>
        /// Drops the current project and everything derived from the device library: editor
        /// bindings, selected dates, device strings, output type, the typical-day limit (0 means
        /// none loaded) and the command library contents. It also clears the path and the history,
        /// so whatever is opened or created next starts from an empty undo list.
        /// </summary>
        private void FreeGlobalProjectData()
        {
            if (MyProject != null)
            {
                FreeInternalProjectData(ref MyProject);

                customMultiCalendar1.LinkedZone = null;
                customMultiCalendar1.ListOfSelectedDates.Clear();
                customMultiCalendar1.RefreshAllCustomCalendar();
                customTypicalDayList1.ListOfTypicalDays.Clear();
                customTypicalDayList1.SetMyTypicalDay(null);
                customDailyScheduler1.SetMyTypicalDay(null);
            }

            DeviceRef = "";
            DeviceRev = "";
            DeviceName = "";
            OutputFileType = Scheduler_Output_File_Type.UNKNOWN;
            customTypicalDayList1.TypicalDayMax = UNKOWN_Max_TypicalDay;
            if (GlobalListOfAllCmd != null)
            {
                GlobalListOfAllCmd.TypicalDayTitleByte = 0;
                GlobalListOfAllCmd.TypicalDayColor = false;
                GlobalListOfAllCmd.TypicalDayCommentsByte = 0;

                GlobalListOfAllCmd.EventPriority = false;
                GlobalListOfAllCmd.EventColor = false;
                GlobalListOfAllCmd.EventCommandMax = 0;
                GlobalListOfAllCmd.EventCommentsByte = 0;

                GlobalListOfAllCmd.ListOfCmd.Clear();
            }

            ProjectFilePath = "";
            MyProject = null;
            CleanHisto();
        }

        /// <summary>
        /// Empties the nested lists (events of each typical day, typical days of each zone, then
        /// the zones) in place rather than replacing them, so any other holder of these list
        /// objects sees them empty too.
        /// </summary>
        private void FreeInternalProjectData(ref ClassProject aProject)
        {
            if (aProject != null)
            {
                foreach (ClassZone Zone in aProject.ListOfZone)
                {
                    foreach (TypicalDayClass Item in Zone.ListOfTypicalDays)
                    {
                        Item.Events.Clear();
                    }
                    Zone.ListOfTypicalDays.Clear();
                }
                aProject.ListOfZone.Clear();
            }
        }

        /// <summary>
        /// Replaces MyProject with a fresh one-zone project stamped with the running assembly
        /// version and binds that zone to the editors; callers free the old project first.
        /// </summary>
        private void CreateGlobalProject(string aDeviceDesign)
        {
            MyProject = CreateANewProject();
            MyProject.SoftVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            ProjectFilePath = "";
            AffectSelectedZoneToInterface(MyProject.ListOfZone[MyProject.ListOfZone.Count - 1]);
            MyProject.Device = aDeviceDesign;
        }

        /// <summary>
        /// Binds a zone to the typical-day list and the calendar, and resizes the list for its
        /// contents.
        /// </summary>
        private void AffectSelectedZoneToInterface(ClassZone aZone)
        {
            customTypicalDayList1.ListOfTypicalDays = aZone.ListOfTypicalDays;
            customTypicalDayList1.AutoSetListZoneSize();
            customMultiCalendar1.LinkedZone = aZone;
        }

        /// <summary>
        /// A new project has exactly one zone; the editors work on the last zone of a project.
        /// </summary>
        private ClassProject CreateANewProject()
        {
            // Create new project
            ClassProject ResultProject=new ClassProject();

            // Create zone
            ResultProject.ListOfZone.Add(new ClassZone());    

            
            return ResultProject;
        }

        /// <summary>
        /// Prompts only when a project is open and differs from the baseline at history index 0, or
        /// when there is no baseline. The prompt is Yes/No only, so the caller's action always
        /// continues afterwards; Yes runs Save, which may itself show Save As.
        /// </summary>
        private void AskToSaveProject()
        {
            if (MyProject != null)
            {
                bool _CompareProject = false;
                if (UndoRedoList.Count > 0)
                {
                    ClassProject ProjectArchive = UndoRedoList[0].Project;

                    if (ProjectArchive != null)
                        _CompareProject = CompareProject(MyProject, ProjectArchive);
                    else
                        _CompareProject = false;
                }
                if (_CompareProject == false)
                {
                    if (MessageBox.Show(AppText.StringProjectFileSaveMsg01,
                        AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) 
                        == DialogResult.Yes)
                    {
                        enregistrerToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// The close is not cancelled here; the config (language, last project path, recent files)
        /// is written on every close.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            AskToSaveProject();

            // Save config file
            SaveConfig(Path.ChangeExtension(Application.ExecutablePath, config_extension));
        }

        /// <summary>
        /// Shown modally and disposed as soon as it closes.
        /// </summary>
        private void aProposDeScheduler20ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 frmAbout = new AboutBox1();
            frmAbout.ShowDialog(this);
            frmAbout.Dispose();
        }

        /// <summary>
        /// Writes the project in TM3 layout. The exact buffer size is computed first, then the
        /// buffer is filled with 0xFF so every byte not written reads back as empty, including
        /// string padding and dates with no typical day. The header, the zone header slots and, per
        /// zone, a date table, 256-byte typical-day blocks and 256-byte event blocks are written at
        /// computed offsets, and the whole buffer goes to disk in one call.
        /// </summary>
        private void SaveTM3SchedulerFile(string aFileName)
        {
            int ZoneIndex,TypicalDayIndex,EventIndex;
            uint PtrOffset;

            if (MyProject != null)
            {
                // Worked example: one zone whose two typical days hold three events in total needs
                // 4096 + 36608 + 2 × 256 + 3 × 256 = 41984 bytes.
                uint DestDataBuffSize = Project_HeaderSize + Zone_NbreMax * Zone_HeaderSize;
                for (ZoneIndex = 1; ZoneIndex <= MyProject.ListOfZone.Count; ZoneIndex++)
                {
                    DestDataBuffSize += Zone_DataSize; // Each zone memory block size
                    for (TypicalDayIndex = 1; TypicalDayIndex <= MyProject.ListOfZone[ZoneIndex-1].ListOfTypicalDays.Count; TypicalDayIndex++)
                    {
                        DestDataBuffSize += TypicalDay_DataSize; // Each typical day memory block size
                        TypicalDayClass Mytypicalday = MyProject.ListOfZone[ZoneIndex - 1].ListOfTypicalDays[TypicalDayIndex - 1];
                        for (EventIndex = 1; EventIndex <= Mytypicalday.Events.Count; EventIndex++)
                        {
                            DestDataBuffSize += Event_DataSize; // Each evrnts memory block size
                        }
                    }
                }


                byte[] Res = new byte[DestDataBuffSize];

                // Init remaining to FF
                for (PtrOffset = 1; PtrOffset <= Res.LongLength; PtrOffset++)
                {
                    // Bytes left 0xFF read back as empty: the readers trim 0xFF from strings and
                    // treat a date byte of 255 as no typical day.
                    Res[PtrOffset-1] = 0xFF;
                }


                // Project Header
                PtrOffset = 0;
                // Header fields in order and width: marker 4, version 4, device 128, name 128,
                // author 128, creation date 32, client 128, comments 1024, software version 32,
                // which puts the zone count byte at offset 1608. Strings longer than their field
                // are cut; shorter ones leave 0xFF padding.
                StockStringAtOffest(ref PtrOffset, 4, SchedulerFileMarker, ref Res);
                StockStringAtOffest(ref PtrOffset, 4, SchedulerFileVersion, ref Res);
                StockStringAtOffest(ref PtrOffset, 128, MyProject.Device, ref Res);
                StockStringAtOffest(ref PtrOffset, 128, MyProject.Name, ref Res);
                StockStringAtOffest(ref PtrOffset, 128, MyProject.Author, ref Res);

                // Fixed text form DD/MM/YYYY-hh:mm:ss, e.g. 05/03/2021-14:07:09; the readers take
                // the parts back by character position 0, 3, 6, 11, 14 and 17.
                string DateTimeStr = string.Format("{0:D2}/{1:D2}/{2:D4}-{3:D2}:{4:D2}:{5:D2}", MyProject.CreationDate.Day, MyProject.CreationDate.Month, MyProject.CreationDate.Year, MyProject.CreationDate.Hour, MyProject.CreationDate.Minute, MyProject.CreationDate.Second);
                StockStringAtOffest(ref PtrOffset, 32, DateTimeStr, ref Res);
                StockStringAtOffest(ref PtrOffset, 128, MyProject.Client, ref Res);
                StockStringAtOffest(ref PtrOffset, 1024, MyProject.Comments, ref Res);
                StockStringAtOffest(ref PtrOffset, 32, MyProject.SoftVersion, ref Res);

                // Stored as a single byte, so the reader sees the count modulo 256.
                Res[PtrOffset] = (byte)MyProject.ListOfZone.Count;
                PtrOffset++;

                // Zone headers are written from 2048 on; each is 4 + 3 + 64 + 185 = 256 bytes, so
                // PtrOffset reaches the next slot without being reset. ProjectOffset tracks where
                // each zone's data block begins, starting at 4096, and is the first value stored
                // in that zone's header.
                PtrOffset = Project_HeaderSize;
                uint ProjectOffset = Project_HeaderSize + Zone_NbreMax * Zone_HeaderSize;
                foreach (ClassZone item in MyProject.ListOfZone)
                {
                    // Zone header

                    StockUIntAtOffest(ref PtrOffset, ProjectOffset, ref Res);
                    // Colour is stored as R, G and B bytes only; the reader rebuilds it with alpha
                    // 255.
                    Res[PtrOffset] = item.BackGroundColor.R;
                    PtrOffset++;
                    Res[PtrOffset] = item.BackGroundColor.G;
                    PtrOffset++;
                    Res[PtrOffset] = item.BackGroundColor.B;
                    PtrOffset++;

                    StockStringAtOffest(ref PtrOffset, 64, item.Name, ref Res);
                    StockStringAtOffest(ref PtrOffset, 185, item.Comments, ref Res);

                    // Fill typical day correspondance
                    if (item.ListOfTypicalDays.Count > 0) 
                        Res[ProjectOffset] = (byte)item.ListOfTypicalDays.Count;
                    else
                        Res[ProjectOffset] = 0;
                    // ProjectOffset now points at the first date byte, which stands for
                    // 2000-01-01.
                    ProjectOffset++;

                    foreach (TypicalDayClass Tday in item.ListOfTypicalDays)
                    {
                        // Each assigned date gets the typical day's position in the zone's list,
                        // written into the byte for that day.
                        foreach (DateTime DateMyDate in Tday.ListOfDates)
                        {
                            DateTime FirstdaysOfTheyears = new DateTime(2000, 1, 1);
                            TimeSpan SpanDays =DateMyDate.Subtract(FirstdaysOfTheyears);

                            // Example: 2000-01-03 is 2 days after 2000-01-01, so its byte is at
                            // zone start + 1 + 2.
                            uint DateOffset = ProjectOffset + (uint)SpanDays.Days;


                            int TypDayIndx = item.ListOfTypicalDays.IndexOf(Tday);

                            // Only indexes that fit in one byte are written; otherwise the date
                            // byte keeps its 0xFF fill.
                            if ((TypDayIndx != -1) && (TypDayIndx < 256))
                            {
                                Res[DateOffset] = (byte)TypDayIndx;
                            }
                        }
                    }
                    // Together with the increment after the count byte, this puts ProjectOffset at
                    // zone start + Zone_DataSize. That is where the typical-day blocks begin and
                    // where the reader's TypicalDayOffset points.
                    ProjectOffset += Zone_DataSize-1;

                    // Fill Event List

                    uint EventListOffset = ProjectOffset + (uint)(item.ListOfTypicalDays.Count  * TypicalDay_DataSize);

                    // Each typical day gets a 256-byte block at ProjectOffset, and its events are
                    // written consecutively from EventListOffset, which starts just after all of
                    // the zone's typical-day blocks.
                    foreach (TypicalDayClass Tday in item.ListOfTypicalDays)
                    {
                        uint CurOffset = ProjectOffset;

                        // Typical-day block: event count (2), absolute offset of its first event
                        // (4), colour (3), option byte fixed at 0xFF (1), name (64), comments
                        // (182), 256 bytes in all.
                        StockUShortAtOffest(ref CurOffset, (ushort)Tday.Events.Count, ref Res);
                        StockUIntAtOffest(ref CurOffset, EventListOffset, ref Res);

                        Res[CurOffset] = Tday.BackGroundColor.R;
                        CurOffset++;
                        Res[CurOffset] = Tday.BackGroundColor.G;
                        CurOffset++;
                        Res[CurOffset] = Tday.BackGroundColor.B;
                        CurOffset++;

                        Res[CurOffset] = 0xFF;
                        CurOffset++;

                        StockStringAtOffest(ref CurOffset, 64, Tday.Name, ref Res);
                        StockStringAtOffest(ref CurOffset, 182, Tday.Comments, ref Res);

                        // BlocOffset walks inside the current event block; after each event it
                        // jumps to the next 256-byte boundary, so the fields need not fill the
                        // block.
                        uint BlocOffset = EventListOffset;
                        uint InEventIndex = 0;
                        foreach (MyMusicEventClass MyEvent in Tday.Events)
                        {
                            // Event block: minute of the day (2), priority flag 0xFF or 0 (1), two
                            // 0xFF bytes that the reader takes as the event's Option (2), four
                            // bytes per command, colour (3), comments (120). This fits the
                            // 256-byte block only while 128 + 4 × commands ≤ 256.
                            StockUShortAtOffest(ref BlocOffset, (ushort)MyEvent.MinuteOfTheDay, ref Res);
                            
                            if (MyEvent.Prioritary)
                                Res[BlocOffset] = 0xFF;
                            else
                                Res[BlocOffset] = 0;
                            BlocOffset++;
                            Res[BlocOffset] = 0xFF;
                            BlocOffset ++;
                            Res[BlocOffset]=0xFF;
                            BlocOffset ++;

                            // Each command is stored as code (1), value (2) and option (1).
                            foreach (CommandStruct MyCmd in MyEvent.GetCommandArray)
                            {
                                Res[BlocOffset] = MyCmd.code;
                                BlocOffset++;
                                StockUShortAtOffest(ref BlocOffset, MyCmd.value, ref Res);
                                Res[BlocOffset] = MyCmd.option;
                                BlocOffset++;
                            }

                            Res[BlocOffset] = MyEvent.BackGroundColor.R;
                            BlocOffset++;
                            Res[BlocOffset] = MyEvent.BackGroundColor.G;
                            BlocOffset++;
                            Res[BlocOffset] = MyEvent.BackGroundColor.B;
                            BlocOffset++;

                            StockStringAtOffest(ref BlocOffset,120,MyEvent.Comments,ref Res);

                            InEventIndex += Event_DataSize;
                            BlocOffset = EventListOffset + InEventIndex;

                        }

                        // The next typical day's events follow right after this one's, and its
                        // block sits 256 bytes further on.
                        EventListOffset += (uint)(Tday.Events.Count * Event_DataSize);  // 256
                        ProjectOffset += TypicalDay_DataSize;
                    }

                    // The typical-day loop has already moved ProjectOffset past this zone's data
                    // area and typical-day blocks; only its events remain to be passed.
                    foreach(TypicalDayClass Tday in item.ListOfTypicalDays)
                    {
                        ProjectOffset += (uint)(Tday.Events.Count * Event_DataSize);  // 256
                    }
                }

                 // Any existing file at the path is replaced.
                 File.WriteAllBytes(aFileName, Res);
            }
        }

        /// <summary>
        /// Writes a string into a fixed-width field. Each char is cast to byte, which keeps only
        /// its low 8 bits, and at most aBreakValue chars are written. The offset always advances by
        /// the full field width, so an empty string writes nothing and the field keeps the buffer's
        /// 0xFF fill.
        /// </summary>
        private void StockStringAtOffest(ref uint aStartOffset, uint aBreakValue, string aStr, ref byte[] aWriteCharTab)
        {
            uint I = 0;
            char CharToStock;
            for (int k = 0; k < aStr.Length; k++)
            {
                CharToStock = aStr[k];
                aWriteCharTab[aStartOffset + I] = (byte)CharToStock;
                I++;
                if (I == aBreakValue)
                {
                    break;
                }
            }
            aStartOffset = aStartOffset + aBreakValue;
        }

        /// <summary>
        /// Stores two bytes through TypeIntToWord's HLSB and LLSB fields, in that order;
        /// ReadUShortAtOffest reads the same fields in the same order, so values round-trip. Used
        /// for TM3 two-byte fields.
        /// </summary>
        private void StockUShortAtOffest(ref uint aStartOffset, ushort aValue, ref byte[] aWriteCharTab)
        {
            TypeIntToWord ByteValue;
            ByteValue = new TypeIntToWord();
            ByteValue.Value = aValue;

            aWriteCharTab[aStartOffset] = ByteValue.HLSB;   // instead of LSB 
            aStartOffset = aStartOffset + 1;
            aWriteCharTab[aStartOffset] = ByteValue.LLSB;   // instead of MSB 
            aStartOffset = aStartOffset + 1;
        }

        /// <summary>
        /// Same as StockUShortAtOffest but with the two bytes in the opposite order; paired with
        /// ReadInvertUShortAtOffest and used for every TM2 two-byte value.
        /// </summary>
        private void StockInvertUShortAtOffest(ref uint aStartOffset, ushort aValue, ref byte[] aWriteCharTab)
        {
            TypeIntToWord ByteValue;
            ByteValue = new TypeIntToWord();
            ByteValue.Value = aValue;

            aWriteCharTab[aStartOffset] = ByteValue.LLSB;
            aStartOffset = aStartOffset + 1;
            aWriteCharTab[aStartOffset] = ByteValue.HLSB;
            aStartOffset = aStartOffset + 1;
        }

        /// <summary>
        /// Stores four bytes in field order HMSB, LMSB, HLSB, LLSB, matching ReadUIntAtOffest; used
        /// for the TM3 zone and event offsets.
        /// </summary>
        private void StockUIntAtOffest(ref uint aStartOffset, uint aValue, ref byte[] aWriteCharTab)
        {
            TypeIntToWord ByteValue;
            ByteValue = new TypeIntToWord();
            ByteValue.Value = aValue;

            aWriteCharTab[aStartOffset] = ByteValue.HMSB;   // instead of MSB
            aStartOffset = aStartOffset + 1;
            aWriteCharTab[aStartOffset] = ByteValue.LMSB;   // instead of LSB+1
            aStartOffset = aStartOffset + 1;
            aWriteCharTab[aStartOffset] = ByteValue.HLSB;   // instead of LSB
            aStartOffset = aStartOffset + 1;
            aWriteCharTab[aStartOffset] = ByteValue.LLSB;   // instead of LSB+1+1
            aStartOffset = aStartOffset + 1;
        }

        /// <summary>
        /// Writes the config as plain lines: marker plus version, descriptor and software version,
        /// then three sections (language, last project, recent files). Each section starts with a
        /// three-line banner that OpenConfig skips by counting lines, not by reading its text.
        /// </summary>
        private void SaveConfig(string ConfigFileName)
        {
            using (StreamWriter sw = File.CreateText(ConfigFileName))
            {
                // Write file identify
                sw.WriteLine(ConfigFileMarker+FileConfigVersion);
                // Write file descriptor
                sw.WriteLine(ConfigFileIdentify);
                // Write soft version
                sw.WriteLine(Assembly.GetExecutingAssembly().GetName().Version.ToString());

                // Language parameters
                sw.WriteLine("************");
                sw.WriteLine("UI Language");
                sw.WriteLine("************");
                // GetHashCode of an enum value returns its underlying integer, which OpenConfig
                // turns back into the enum with Convert.ToInt32 and a cast.
                sw.WriteLine(Convert.ToString(UISelectedLanguage.GetHashCode()));
                
                // Last Project File Opened
                sw.WriteLine("************");
                sw.WriteLine("Last Project File Opened");
                sw.WriteLine("************");
                // Empty when no project is open, so nothing is opened at the next start.
                sw.WriteLine(ProjectFilePath);

                // List Of Last Project Files Opened
                sw.WriteLine("************");
                sw.WriteLine("List Of Last Project File Opened");
                sw.WriteLine("************");
                // Recent files are written oldest first, with blank lines for unused slots, so
                // OpenConfig, which inserts each path at the front, rebuilds the same order.
                // Example: list [A, B] with A newest writes "", "", "", B, A.
                for (int i = LastProjectFilesListMax; i > 0; i--)
                {
                    if (i > LastProjectFilesList.Count)
                        sw.WriteLine("");
                    else
                        sw.WriteLine(LastProjectFilesList[i - 1]);
                }
            }//end using
        }

        /// <summary>
        /// Reads the config SaveConfig wrote, line by line at fixed positions. The language line is
        /// required; the last-project and recent-file sections are read only if the file goes on,
        /// so a shorter config still loads. A missing or incompatible file leaves the defaults and
        /// is reported only through the returned code.
        /// </summary>
        private OpenFileError OpenConfig(string ConfigFileName)
        {
            OpenFileError Result = OpenFileError.NO_ERROR;

            // Test if the file exists in the specified location
            if (File.Exists(ConfigFileName))
            {
                string readLine="";
                using (StreamReader sr = File.OpenText(ConfigFileName))
                {
                    //// Read file marker and version
                    readLine = sr.ReadLine();
                    // Checked with IndexOf, so the first line only needs to contain the marker and
                    // the version somewhere.
                    if (readLine.IndexOf(ConfigFileMarker) != -1)
                    {
                        if (readLine.IndexOf(FileConfigVersion) != -1)
                        {
                            // Read file descriptor
                            readLine=sr.ReadLine();
                            // Read file soft version
                            readLine = sr.ReadLine();

                            // Read Language parameters
                            sr.ReadLine();
                            // Three banner lines are skipped in all before the language value.
                            sr.ReadLine();
                            sr.ReadLine();
                            readLine = sr.ReadLine();//Read Value
                            UISelectedLanguage = (UILanguages)(Convert.ToInt32(readLine));

                            if (!sr.EndOfStream)
                            {
                                sr.ReadLine();
                                sr.ReadLine();
                                sr.ReadLine();
                                // The last project path; GenericOpenProjectFile opens it at
                                // startup unless a command-line file overrides it.
                                ProjectFilePath = sr.ReadLine();
                            }
                            if (!sr.EndOfStream)
                            {
                                sr.ReadLine();
                                sr.ReadLine();
                                sr.ReadLine();
                                // Empty lines stand for unused slots and are skipped; each
                                // non-empty path is pushed to the front, which restores
                                // newest-first order.
                                for (int i = 1; i <= LastProjectFilesListMax; i++)
                                {
                                    readLine = sr.ReadLine();
                                    if (readLine != "")
                                        AddLastProjectFilesList(readLine);
                                }
                            }
                        }
                        else
                        {
                            Result = OpenFileError.ERROR_VERSION;
                        }
                    }
                    else
                    {
                        Result = OpenFileError.ERROR_NO_COMPATIBLE_FILE;
                    }
                }// end using
            }
            else
            {
                Result = OpenFileError.ERROR_NO_EXIST;
            }

            return (Result);
        }

        /// <summary>
        /// Applies the AppText strings, which follow the thread's UI culture set by
        /// SetLanguageOption, to every menu and toolbar item, then passes the language to the three
        /// editor controls. Runs at startup and after each language change.
        /// </summary>
        private void SetLanguageToUI()
        {
            // File Menu      
            fileToolStripMenuItem.Text = AppText.StringMainMenuFile01;
            nouveauProjetToolStripMenuItem1.Text = AppText.StringMainMenuFile02;
            projectPropertiesToolStripMenuItem.Text = AppText.StringMainMenuFile03;
            ouvrirToolStripMenuItem1.Text = AppText.StringMainMenuFile04;
            enregistrerToolStripMenuItem1.Text = AppText.StringMainMenuFile05;
            enregistrerSousToolStripMenuItem1.Text = AppText.StringMainMenuFile06;
            quitterToolStripMenuItem1.Text = AppText.StringMainMenuFile07;

            // Edit Menu
            editToolStripMenuItem.Text = AppText.StringMainMenuEdit01;
            UndoStripButton.Text = undoToolStripMenuItem.Text = AppText.StringMainMenuEdit02;
            RedoStripButton.Text = redoToolStripMenuItem.Text = AppText.StringMainMenuEdit03;
            addNewTypicalDayToolStripMenuItem.Text = AppText.StringMainMenuEdit04;
            deleteSelectedTypicalDayToolStripMenuItem.Text = AppText.StringMainMenuEdit05;
            editTypicalDayToolStripMenuItem.Text = AppText.StringMainMenuEdit06;
            placeSelectedTypicalDAyInCalendarToolStripMenuItem.Text = AppText.StringMainMenuEdit07;
            addNewEventToolStripMenuItem.Text = AppText.StringMainMenuEdit08;
            deleteEventToolStripMenuItem.Text = AppText.StringMainMenuEdit09;
            editEventToolStripMenuItem.Text = AppText.StringMainMenuEdit10;
            repeatEventToolStripMenuItem.Text = AppText.StringMainMenuEdit11;
            zoomToolStripMenuItem.Text = AppText.StringMainMenuEdit12;
            zoomToolStripMenuItemZoomMore.Text = AppText.StringMainMenuEdit13;
            zoomToolStripMenuItemZoomLess.Text = AppText.StringMainMenuEdit14;
            deleteTypcialDayInSelectedDateToolStripMenuItem.Text = AppText.StringMainMenuEdit15;
            repeatDateToolStripMenuItem.Text = AppText.StringMainMenuEdit16;
            previousYearsToolStripMenuItem.Text = AppText.StringMainMenuEdit17;
            nextYearsToolStripMenuItem.Text = AppText.StringMainMenuEdit18;
            // Key names shown beside menu items whose keys MainForm_KeyUp handles, so these are
            // translated too.
            previousYearsToolStripMenuItem.ShortcutKeyDisplayString = AppText.StringMainMenuShortCut01;
            nextYearsToolStripMenuItem.ShortcutKeyDisplayString = AppText.StringMainMenuShortCut02;
            deleteEventToolStripMenuItem.ShortcutKeyDisplayString = AppText.StringMainMenuShortCut03;
            deleteTypcialDayInSelectedDateToolStripMenuItem.ShortcutKeyDisplayString = AppText.StringMainMenuShortCut03;

            // Option Menu
            optionsToolStripMenuItem.Text = AppText.StringMainMenuOptions01;
            viewToolStripMenuItem.Text = AppText.StringMainMenuOptions09;
            ToolStripMenuItemViewTypicalDay.Text = AppText.StringMainMenuOptions10;
            ToolStripMenuItemViewCalendar.Text = AppText.StringMainMenuOptions11;
            afficherLesPropriétésDévenementsToolStripMenuItem.Text = AppText.StringMainMenuOptions12;

            languesToolStripMenuItem.Text = AppText.StringMainMenuOptions02;
            defaultToolStripMenuItem.Text = AppText.StringMainMenuOptions03;
            englishToolStripMenuItem.Text = AppText.StringMainMenuOptions04;
            francaisToolStripMenuItem.Text = AppText.StringMainMenuOptions05;

            // About Menu
            aideToolStripMenuItem.Text = AppText.StringMainMenuHelp01;
            aProposDeToolStripMenuItem2.Text = AppText.StringMainMenuHelp02 + " " + AssemblyTitle;
            iDALHomePageToolStripMenuItem.Text = AppText.StringMainMenuHelp03;
            contactTechnicalSupportToolStripMenuItem.Text = AppText.StringMainMenuHelp04;

            // Main Tool Strip
            NewProjecttoolStripButton.Text = AppText.StringMainToolBar01;
            OpentoolStripButton.Text = AppText.StringMainToolBar02;
            SavetoolStripButton.Text = AppText.StringMainToolBar03;
            UndoStripButton.Text = AppText.StringMainMenuEdit02;
            RedoStripButton.Text = AppText.StringMainMenuEdit03;

            // Central Tool Strip
            toolStripButtonDayView.Text = AppText.StringCentralToolBar01;
            toolStripButtonCalendarView.Text = AppText.StringCentralToolBar02;

            // Pass languages
            customMultiCalendar1.SetUILanguage(UISelectedLanguage);
            customDailyScheduler1.SetUILanguage();
            customTypicalDayList1.SetUILanguage();

           // Refresh
            this.Refresh();
        }

        /// <summary>
        /// Checks the language item matching UISelectedLanguage. Any value without its own item,
        /// such as German, Italian, Spanish or an unknown number from the config, checks (Default).
        /// </summary>
        private void SetConfigOptions()
        {
            // Set config options
            for (int i = 1; i <= languesToolStripMenuItem.DropDownItems.Count; i++)
            {
                ((ToolStripMenuItem)languesToolStripMenuItem.DropDownItems[i - 1]).Checked = false;
            }

            switch (UISelectedLanguage)
            {
                case (UILanguages.ENGLISH):
                    englishToolStripMenuItem.Checked = true;
                    break;
                case (UILanguages.FRENCH):
                    francaisToolStripMenuItem.Checked = true;
                    break;
                default:
                    defaultToolStripMenuItem.Checked = true;
                    break;
            }

        }

        private void InitialiseInterface()
        {
            this.Text = AssemblyTitle; 
        }

        /// <summary>
        /// Maps the language choice to the current thread's UI culture; the CultureInfoRefPlus
        /// values are passed as culture identifiers. Default uses the name of the current culture,
        /// so the UI follows the system setting.
        /// </summary>
        private void SetLanguageOption()
        {
            // Set the language style
            switch (UISelectedLanguage)
            {
                case (UILanguages.ENGLISH):
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo((int)CultureInfoRefPlus.ENGLISH);
                    break;
                case (UILanguages.FRENCH):
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo((int)CultureInfoRefPlus.FRENCH);
                    break;
                case (UILanguages.GERMAN):
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo((int)CultureInfoRefPlus.DEUTCH);
                    break;
                case (UILanguages.ITALIAN):
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo((int)CultureInfoRefPlus.ITALIAN);
                    break;
                case (UILanguages.SPANISH):
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo((int)CultureInfoRefPlus.SPANISH);
                    break;
                default:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(CultureInfo.CurrentCulture.Name);
                    break;
            }
        }

        /// <summary>
        /// Shared handler for the three language items; each item's Tag (0, 1 or 2) is the
        /// UILanguages value to select. The culture and all texts change immediately, without a
        /// restart.
        /// </summary>
        private void defaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= languesToolStripMenuItem.DropDownItems.Count; i++)
            {
                ((ToolStripMenuItem)languesToolStripMenuItem.DropDownItems[i - 1]).Checked = false;
            }
            ((ToolStripMenuItem)sender).Checked = true;
            UISelectedLanguage = (UILanguages)(Convert.ToInt32(((ToolStripMenuItem)sender).Tag));
            SetLanguageOption();
            SetLanguageToUI();
        }

        /// <summary>
        /// Recomputes enabled states and labels from the form's state. Undo and Redo are first
        /// reset to disabled with their base text, so the action names appended below do not pile
        /// up across calls. Recent-file items appear only for filled slots, and the editor panes
        /// are enabled only when a project with at least one zone is open.
        /// </summary>
        private void AffectStateOfInterface()
        {
            // Set menu
            UndoStripButton.Enabled =undoToolStripMenuItem.Enabled=false;
            RedoStripButton.Enabled = redoToolStripMenuItem.Enabled = false;
            UndoStripButton.Text = undoToolStripMenuItem.Text = AppText.StringMainMenuEdit02;
            RedoStripButton.Text = redoToolStripMenuItem.Text = AppText.StringMainMenuEdit03;


            // Last project
            toolStripMenuItemFile1.Visible = false;
            toolStripMenuItemFile2.Visible = false;
            toolStripMenuItemFile3.Visible = false;
            toolStripMenuItemFile4.Visible = false;
            toolStripMenuItemFile5.Visible = false;
            toolStripSeparator3.Visible = false;

            // Example: two recent files show the separator and items 1 and 2, with items 3 to 5
            // hidden.
            if (LastProjectFilesList.Count > 0)
            {
                toolStripSeparator3.Visible = true;
                if (LastProjectFilesList.Count > 0)
                {
                    toolStripMenuItemFile1.Text = LastProjectFilesList[0];
                    toolStripMenuItemFile1.Visible = true;
                }
                if (LastProjectFilesList.Count > 1)
                {
                    toolStripMenuItemFile2.Text = LastProjectFilesList[1];
                    toolStripMenuItemFile2.Visible = true;
                }
                if (LastProjectFilesList.Count > 2)
                {
                    toolStripMenuItemFile3.Text = LastProjectFilesList[2];
                    toolStripMenuItemFile3.Visible = true;
                }
                if (LastProjectFilesList.Count > 3)
                {
                    toolStripMenuItemFile4.Text = LastProjectFilesList[3];
                    toolStripMenuItemFile4.Visible = true;
                }
                if (LastProjectFilesList.Count > 4)
                {
                    toolStripMenuItemFile5.Text = LastProjectFilesList[4];
                    toolStripMenuItemFile5.Visible = true;
                }
            }

            if (MyProject != null)
            {
                // Save button
                SavetoolStripButton.Enabled = true;
                // File properties
                projectPropertiesToolStripMenuItem.Enabled = true;
                // Save the file
                enregistrerToolStripMenuItem1.Enabled = true;
                enregistrerSousToolStripMenuItem1.Enabled = true;

                // Undo Redo
                if ((UndoRedoList != null) && (UndoRedoIndex != null))
                {
                    
                    // Undo is possible when the current entry is not the first, and its label
                    // names the current entry, the action Undo reverts; Redo's label names the
                    // next entry. Example: entries [Open, Add event, Delete event] at index 1 give
                    // Undo (Add event) and Redo (Delete event).
                    if (UndoRedoList.IndexOf(UndoRedoIndex) > 0)
                        UndoStripButton.Enabled = undoToolStripMenuItem.Enabled = true;
                    if (UndoRedoList.IndexOf(UndoRedoIndex) < UndoRedoList.Count - 1)
                        RedoStripButton.Enabled = redoToolStripMenuItem.Enabled = true;

                    if (UndoRedoList.IndexOf(UndoRedoIndex) > 0)
                        UndoStripButton.Text = undoToolStripMenuItem.Text = UndoStripButton.Text + " (" + UndoRedoIndex.Name + ")";
                    if (UndoRedoList.IndexOf(UndoRedoIndex) < UndoRedoList.Count - 1)
                        RedoStripButton.Text = redoToolStripMenuItem.Text = RedoStripButton.Text + " (" + (UndoRedoList[UndoRedoList.IndexOf(UndoRedoIndex) + 1].Name ) + ")";
                }
                
                // Check if we have a least one zone
                if (MyProject.ListOfZone.Count > 0)
                {
                    // The child controls then refresh their own button states, which the Edit menu
                    // copies when it opens.
                    customDailyScheduler1.Enabled = true;
                    customTypicalDayList1.Enabled = true;
                    customMultiCalendar1.Enabled = true;
                    customTypicalDayList1.AffectStateOfInterface();
                    customDailyScheduler1.AffectStateOfInterface();
                    customMultiCalendar1.AffectStateOfInterface();
                }
                else
                {
                    customDailyScheduler1.Enabled = false;
                    customTypicalDayList1.Enabled = false;
                    customMultiCalendar1.Enabled = false;
                }
            }
            else
            {
                SavetoolStripButton.Enabled = false;
                // File properties
                projectPropertiesToolStripMenuItem.Enabled = false;
                enregistrerToolStripMenuItem1.Enabled = false;
                enregistrerSousToolStripMenuItem1.Enabled = false;

                customDailyScheduler1.Enabled = false;
                customTypicalDayList1.Enabled = false;
                customMultiCalendar1.Enabled = false;
            }

        }

        /// <summary>
        /// Shows the daily scheduler and hides the calendar, keeping the side toolbar buttons and
        /// the View menu checks in step; both panes fill the same area, so only one is visible at a
        /// time.
        /// </summary>
        private void toolStripButtonDayView_Click(object sender, EventArgs e)
        {
            customMultiCalendar1.Visible = false;
            toolStripButtonCalendarView.Checked = false;

            ToolStripMenuItemViewCalendar.Checked = false;

            customDailyScheduler1.Visible = true;
            toolStripButtonDayView.Checked = true;

            ToolStripMenuItemViewTypicalDay.Checked = true;
        }

        /// <summary>
        /// Mirror of toolStripButtonDayView_Click for the calendar pane.
        /// </summary>
        private void toolStripButtonCalendarView_Click(object sender, EventArgs e)
        {
            customDailyScheduler1.Visible = false;
            toolStripButtonDayView.Checked = false;

            ToolStripMenuItemViewTypicalDay.Checked = false;

            customMultiCalendar1.Visible = true;
            toolStripButtonCalendarView.Checked = true;

            ToolStripMenuItemViewCalendar.Checked = true;
        }

        private void projectPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowPropertiesBox();
        }

        /// <summary>
        /// Reads a fixed-width string field: each byte becomes one char, the offset advances by the
        /// full width, and 0xFF chars are trimmed from both ends, undoing the padding
        /// StockStringAtOffest leaves. Reading past the array end throws IndexOutOfRangeException,
        /// which ReadSchedulerFile turns into a failed open.
        /// </summary>
        private string ReadStringInByteTabAtOffset(ref uint aStartOffset, uint aBreakValue, byte[] aTabOfByte)
        {
            string Result = "";

            for(uint J=0;J<aBreakValue;J++)
            {
                Result+=(Char)aTabOfByte[aStartOffset + J];
            }
          
          aStartOffset = aStartOffset + aBreakValue;
          Result = Result.Trim(new char[] { (char)0xFF });
          return Result;
        }

        /// <summary>
        /// Inverse of StockUIntAtOffest: fills the same four fields in the same order.
        /// </summary>
        private uint ReadUIntAtOffest(ref uint aStartOffset, byte[] aTabOfByte)
        {
            uint Result = 0;

            // Get the value in byte tab
            TypeIntToWord ByteValue;
            ByteValue = new TypeIntToWord();

            ByteValue.HMSB = aTabOfByte[aStartOffset];  // instead of MSB
            aStartOffset = aStartOffset + 1;
            ByteValue.LMSB = aTabOfByte[aStartOffset];  // instead of LSB+1
            aStartOffset = aStartOffset + 1;
            ByteValue.HLSB = aTabOfByte[aStartOffset];  // instead of LSB
            aStartOffset = aStartOffset + 1;                
            ByteValue.LLSB = aTabOfByte[aStartOffset];  // instead of LSB+1+1
            aStartOffset = aStartOffset + 1;

            Result = ByteValue.Value;

            return Result;
        }

        /// <summary>
        /// Inverse of StockUShortAtOffest, filling HLSB then LLSB with the upper fields cleared;
        /// used for TM3 two-byte fields.
        /// </summary>
        private UInt16 ReadUShortAtOffest(ref uint aStartOffset, byte[] aTabOfByte)
        {
            UInt16 Result = 0;

            // Get the value in byte tab
            TypeIntToWord ByteValue;
            ByteValue = new TypeIntToWord();

            ByteValue.HMSB = 0x0000;
            ByteValue.LMSB = 0x0000;
            ByteValue.HLSB = aTabOfByte[aStartOffset];  // instead of LSB
            aStartOffset = aStartOffset + 1;
            ByteValue.LLSB = aTabOfByte[aStartOffset];  // instead of MSB
            aStartOffset = aStartOffset + 1;

            Result = (UInt16)ByteValue.Value;

            return Result;
        }

        /// <summary>
        /// Inverse of StockInvertUShortAtOffest; used for the TM2 counts, date entries, minute
        /// slots and comment keys.
        /// </summary>
        private UInt16 ReadInvertUShortAtOffest(ref uint aStartOffset, byte[] aTabOfByte)
        {
            UInt16 Result = 0;

            // Get the value in byte tab
            TypeIntToWord ByteValue;
            ByteValue = new TypeIntToWord();

            ByteValue.HMSB = 0x0000;
            ByteValue.LMSB = 0x0000;
            ByteValue.LLSB = aTabOfByte[aStartOffset];  // instead of LSB
            aStartOffset = aStartOffset + 1;
            ByteValue.HLSB = aTabOfByte[aStartOffset];  // instead of MSB
            aStartOffset = aStartOffset + 1;

            Result = (UInt16)ByteValue.Value;

            return Result;
        }

        /// <summary>
        /// First pass over a TM3 file: checks the 8-byte marker and version field and reads only
        /// the device string, so the matching device library can be found before the full read. A
        /// wrong marker or version shows a message and returns false.
        /// </summary>
        private bool ReadDeviceInSchedulerFileTM3(string aFileName)
        {
            bool Result=false;
            if (MyProject != null)
            {
                // Test if the file exists in the specified location
                if (File.Exists(aFileName))
                {

                    uint PtrOffset = 0;
                    byte[] ReadTab;
                    ReadTab = File.ReadAllBytes(aFileName);

                    string MyMarker = ReadStringInByteTabAtOffset(ref PtrOffset, 8, ReadTab);
                    if (MyMarker.IndexOf(SchedulerFileMarker) != -1)
                    {
                        if (MyMarker.IndexOf(SchedulerFileVersion) != -1)
                        {
                            MyProject.Device = ReadStringInByteTabAtOffset(ref PtrOffset, 128, ReadTab);
                            Result = true;
                        }
                        else
                        {
                            MessageBox.Show(AppText.StringProjectFileErrorMsg01, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);    
                        }
                    }
                    else
                    {
                        MessageBox.Show(AppText.StringProjectFileErrorMsg02, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return (Result);
        }

        /// <summary>
        /// TM2 has no marker; the first 128 bytes are taken as the device name, and any existing
        /// file returns true.
        /// </summary>
        private bool ReadDeviceInSchedulerFileTM2(string aFileName)
        {
            bool Result = false;
            if (MyProject != null)
            {
                // Test if the file exists in the specified location
                if (File.Exists(aFileName))
                {
                    uint PtrOffset = 0;
                    byte[] ReadTab;
                    ReadTab = File.ReadAllBytes(aFileName);

                    MyProject.Device = ReadStringInByteTabAtOffset(ref PtrOffset, 128, ReadTab);
                    Result = true;
                }
            }
            return (Result);
        }

        /// <summary>
        /// Full TM3 read into MyProject, which must be non-null. Header fields are read at the
        /// positions SaveTM3SchedulerFile wrote them, then the zones are rebuilt from the zone
        /// headers. Within each zone the typical days and their events are read before the date
        /// table, because each date byte is an index into the typical-day list.
        /// </summary>
        private bool OpenTM3SchedulerFile(string aFileName)
        {
            bool Result = false;
            if (MyProject != null)
            {
                // Test if the file exists in the specified location
                if (File.Exists(aFileName))
                {
                    uint PtrOffset = 0;
                    byte[] ReadTab;
                    ReadTab = File.ReadAllBytes(aFileName);
                    


                    // RGB Data
                    byte R=0;
                    byte G=0;
                    byte B=0;

                    // Project Header

                    string MyMarker = ReadStringInByteTabAtOffset(ref PtrOffset, 8, ReadTab);
                    if (MyMarker.IndexOf(SchedulerFileMarker) != -1)
                    {
                        if (MyMarker.IndexOf(SchedulerFileVersion) != -1)
                        {
                            // Reading continues right after the 8-byte marker field, so each
                            // following offset matches the writer's.
                            MyProject.Device = ReadStringInByteTabAtOffset(ref PtrOffset, 128, ReadTab);

                            MyProject.Name=ReadStringInByteTabAtOffset(ref PtrOffset, 128, ReadTab);
                            MyProject.Author = ReadStringInByteTabAtOffset(ref PtrOffset, 128, ReadTab);


                            // Get Creation date from string
                            MyMarker = ReadStringInByteTabAtOffset(ref PtrOffset, 32, ReadTab);
                            // Date parts are taken by position from DD/MM/YYYY-hh:mm:ss. Text too
                            // short or not numeric throws, and ReadSchedulerFile turns that into a
                            // failed open, unlike the TM2 reader, which falls back to the current
                            // time.
                            int Day = 0, Month = 0, Year = 0, Hour = 0, Minute = 0, Second = 0;
                            Day = Convert.ToInt32(MyMarker.Substring(0, 2)); ;
                            Month = Convert.ToInt32(MyMarker.Substring(3, 2));
                            Year = Convert.ToInt32(MyMarker.Substring(6, 4));
                            Hour = Convert.ToInt32(MyMarker.Substring(11, 2));
                            Minute = Convert.ToInt32(MyMarker.Substring(14, 2));
                            Second = Convert.ToInt32(MyMarker.Substring(17, 2));
                            MyProject.CreationDate = new DateTime(Year, Month, Day, Hour, Minute, Second);


                            MyProject.Client = ReadStringInByteTabAtOffset(ref PtrOffset, 128, ReadTab);
                            MyProject.Comments = ReadStringInByteTabAtOffset(ref PtrOffset, 1024, ReadTab);
                            MyProject.SoftVersion = ReadStringInByteTabAtOffset(ref PtrOffset, 32, ReadTab);

                            // Number of Zone available
                            byte NbreOfZoneAvailable;

                            // Zone count byte at offset 1608, just after the software version.
                            NbreOfZoneAvailable = ReadTab[PtrOffset];
                            PtrOffset++;

                            //***********************************************************************************/
                            // Read all zone available in file
                            FreeInternalProjectData(ref MyProject);
                            // Header slots start at 2048. Each zone header begins with the
                            // absolute offset of that zone's data block, so ProjectOffesset is
                            // taken from the file rather than computed.
                            PtrOffset = Project_HeaderSize;
                            uint ProjectOffesset = Project_HeaderSize + Zone_NbreMax * Zone_HeaderSize;

                            for (int ZoneIndex = 1; ZoneIndex <= NbreOfZoneAvailable; ZoneIndex++)
                            {
                                MyProject.ListOfZone.Add(new ClassZone());
                                ClassZone MyZone = MyProject.ListOfZone[MyProject.ListOfZone.Count-1];
                                
                                ProjectOffesset = ReadUIntAtOffest(ref PtrOffset, ReadTab);

                                R = ReadTab[PtrOffset];
                                PtrOffset++;
                                G = ReadTab[PtrOffset];
                                PtrOffset++;
                                B = ReadTab[PtrOffset];
                                PtrOffset++;

                                // Alpha is not stored, so colours are rebuilt fully opaque.
                                MyZone.BackGroundColor = Color.FromArgb(255, R, G, B);



                                // Zone Name
                                MyZone.Name=ReadStringInByteTabAtOffset(ref PtrOffset, 64, ReadTab);
                                MyZone.Comments = ReadStringInByteTabAtOffset(ref PtrOffset, 185, ReadTab);

                                //***********************************************************************************/
                                // Typical day information
                                //***********************************************************************************/

                                byte NbreOfTypicalDayAvailable = ReadTab[ProjectOffesset];

                                // Typical-day blocks follow the zone's count byte and date table,
                                // Zone_DataSize bytes after the block start, where the writer
                                // placed them.
                                uint TypicalDayOffset = ProjectOffesset + Zone_DataSize;
                                UInt16 HowManyEvent = 0;

                                for (int j = 1; j <= NbreOfTypicalDayAvailable; j++)
                                {
                                    //***********************************************************************************/
                                    // Add a new typical day
                                    //***********************************************************************************/
                                    MyZone.ListOfTypicalDays.Add(new TypicalDayClass());
                                    TypicalDayClass MyTypicalDay = 
                                        MyZone.ListOfTypicalDays[MyProject.ListOfZone[MyProject.ListOfZone.Count - 1].ListOfTypicalDays.Count - 1];

                                    // Read Number of event in this typical day
                                    HowManyEvent = ReadUShortAtOffest(ref TypicalDayOffset, ReadTab);
                                    // The typical-day block holds the absolute offset of its first
                                    // event; events are read from there, separately from the
                                    // typical-day block.
                                    uint EventOffset = ReadUIntAtOffest(ref TypicalDayOffset, ReadTab);

                                    // RGB Data
                                    R = ReadTab[TypicalDayOffset];
                                    TypicalDayOffset++;
                                    G = ReadTab[TypicalDayOffset];
                                    TypicalDayOffset++;
                                    B = ReadTab[TypicalDayOffset];
                                    TypicalDayOffset++;

                                    MyTypicalDay.BackGroundColor = Color.FromArgb(255, R, G, B);
                                    // Option byte; the writer always stores 0xFF here.
                                    MyTypicalDay.Option = ReadTab[TypicalDayOffset];
                                    TypicalDayOffset++;

                                    // Typical Day Name
                                    MyTypicalDay.Name = ReadStringInByteTabAtOffset(ref TypicalDayOffset, 64, ReadTab);
                                    // Typical day comments
                                    MyTypicalDay.Comments = ReadStringInByteTabAtOffset(
                                        ref TypicalDayOffset, 182, ReadTab);

                                    //***********************************************************************************/
                                    // Typical day's event
                                    //***********************************************************************************/

                                    for (int k = 1; k <= HowManyEvent; k++)
                                    {
                                        MyTypicalDay.Events.Add(new MyMusicEventClass());
                                        MyMusicEventClass MyEvent = MyTypicalDay.Events[MyTypicalDay.Events.Count - 1];


                                        // Fields come in the writer's order: minute, priority
                                        // flag, option, commands, colour, comments.
                                        MyEvent.MinuteOfTheDay = ReadUShortAtOffest(ref EventOffset, ReadTab);

                                        if (ReadTab[EventOffset] == 0xFF)
                                            MyEvent.Prioritary = true;
                                        else
                                            MyEvent.Prioritary = false;
                                        EventOffset++;
                                        // The two bytes the writer fills with 0xFF are read back
                                        // as the event's Option.
                                        MyEvent.Option = ReadUShortAtOffest(ref EventOffset, ReadTab);

                                        // Fills the event's existing command array; its length
                                        // sets how many 4-byte commands are read.
                                        for (ushort i = 1; i <= MyEvent.GetCommandArray.Length; i++)
                                        {
                                            MyEvent.GetCommandArray[i-1].code = ReadTab[EventOffset];
                                            EventOffset++;
                                            MyEvent.GetCommandArray[i - 1].value = ReadUShortAtOffest(ref EventOffset, ReadTab);
                                            MyEvent.GetCommandArray[i - 1].option = ReadTab[EventOffset];
                                            EventOffset++;
                                        }

                                        R = ReadTab[EventOffset];
                                        EventOffset++;
                                        G = ReadTab[EventOffset];
                                        EventOffset++;
                                        B = ReadTab[EventOffset];
                                        EventOffset++;

                                        MyEvent.BackGroundColor = Color.FromArgb(255, R, G, B);

                                        MyEvent.Comments = ReadStringInByteTabAtOffset(
                                            ref EventOffset,
                                            120,
                                            ReadTab);


                                        //**************************************************************/


                                    }
                                    //**************************************************************/
                                    // Next typical day 
                                }
                                

                                //**************************************************************/
                                // Zone dates table follows the typical day count
                                //**************************************************************/

                                ProjectOffesset++;

                                // Date table: byte i (from 1) after the count stands for
                                // 2000-01-01 plus i − 1 days. A value of 255, or any index at or
                                // past the typical-day count, leaves that date unassigned.
                                // Example: a 1 in byte 60 adds 2000-02-29 to the second typical
                                // day.
                                byte TypeDayValue=0;

                                // Now fill Date, one byte per day starting on 01/01/2000
                                for (int i = 1; i <= Zone_DataSize - 1; i++)
                                {
                                    TypeDayValue =ReadTab[ProjectOffesset];
                                    if ((TypeDayValue != TM3_Max_TypicalDay) && (TypeDayValue < NbreOfTypicalDayAvailable))
                                    {
                                        TypicalDayClass MyTypicalDay = MyZone.ListOfTypicalDays[TypeDayValue];
                                        DateTime Mydate=new DateTime(2000, 1, 1);
                                        Mydate = Mydate.Date.AddDays(i-1);
                                        MyTypicalDay.ListOfDates.Add(new DateTime(Mydate.Year,Mydate.Month,Mydate.Day));
                                    }

                                    ProjectOffesset++;
                                }

                                //************************************************************************/
                                // Next zone
                            }


                            // Reaching here means every zone was read; data cut short would have
                            // thrown before this.
                            Result = true;
                        }
                        else
                        {
                            // Wrong version and wrong marker each show their own message and leave
                            // Result false.
                            MessageBox.Show(AppText.StringProjectFileErrorMsg01, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show(AppText.StringProjectFileErrorMsg02, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }


            return (Result);
        }

        /// <summary>
        /// Opens the home page with the shell's default handler; any failure, such as no registered
        /// browser, is ignored.
        /// </summary>
        private void iDALHomePageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(IDALWebAdress);
            }
            catch
            { }

        }

        /// <summary>
        /// Builds a mailto: link with the translated subject and lets the shell open the default
        /// mail client; failures are ignored.
        /// </summary>
        private void contactTechnicalSupportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("mailto:<"+IDALEmailTechSupportAdress+">"+"?subject=" + AppText.StringIDALEmailTechSupportSubject);
            }
            catch
            { }
        }

        // Custom device options

        private void editToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            // Each time the Edit menu opens, its items copy the enabled state of the matching
            // child toolbar buttons, so the menu offers the same actions as the toolbars at that
            // moment.
            addNewEventToolStripMenuItem.Enabled = customDailyScheduler1.toolStripButtonAddEvent.Enabled;
            deleteEventToolStripMenuItem.Enabled = customDailyScheduler1.toolStripButtonDeleteEvent.Enabled;
            editEventToolStripMenuItem.Enabled = customDailyScheduler1.toolStripButtonEditEvent.Enabled;
            repeatEventToolStripMenuItem.Enabled = customDailyScheduler1.toolStripButtonGenerateEvent.Enabled;
            zoomToolStripMenuItemZoomMore.Enabled = customDailyScheduler1.toolStripButtonZoomMore.Enabled;
            zoomToolStripMenuItemZoomLess.Enabled = customDailyScheduler1.toolStripButtonZoomLess.Enabled;

            
            deleteTypcialDayInSelectedDateToolStripMenuItem.Enabled = customMultiCalendar1.toolStripButtonDeleteTypcialDay.Enabled;
            repeatDateToolStripMenuItem.Enabled = customMultiCalendar1.toolStripButtonRepeat.Enabled;
            previousYearsToolStripMenuItem.Enabled = customMultiCalendar1.toolStripButtonPreviousYear.Enabled;
            nextYearsToolStripMenuItem.Enabled = customMultiCalendar1.toolStripButtonNextYear.Enabled;

            addNewTypicalDayToolStripMenuItem.Enabled = customTypicalDayList1.toolStripButtonAddTypicalDay.Enabled;
            deleteSelectedTypicalDayToolStripMenuItem.Enabled = customTypicalDayList1.toolStripButtonDeleteTypcialDay.Enabled;
            editTypicalDayToolStripMenuItem.Enabled = customTypicalDayList1.toolStripButtonEdit.Enabled;
            placeSelectedTypicalDAyInCalendarToolStripMenuItem.Enabled = customTypicalDayList1.toolStripButtonAddInMultiCalendar.Enabled;
        }

        private void viewToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            // The check mirrors whether the scheduler's reduce-properties button is visible.
            if (customDailyScheduler1.toolStripButtonReduceProperties.Visible)
                afficherLesPropriétésDévenementsToolStripMenuItem.Checked = true;
            else
                afficherLesPropriétésDévenementsToolStripMenuItem.Checked = false;
        }

        private void afficherLesPropriétésDévenementsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles by calling whichever child handler matches the current state, the same as
            // pressing the visible button.
            if (customDailyScheduler1.toolStripButtonReduceProperties.Visible)
                customDailyScheduler1.toolStripButton1_Click_1(null,null);
            else
                customDailyScheduler1.toolStripButton2_Click_1(sender, e);
        }

        /// <summary>
        /// Pattern shared by the editing handlers below: store the current selection in the current
        /// history entry, switch to the pane the action needs, run the child control's action, then
        /// add a history entry named after the action. AddHisto adds nothing when the project did
        /// not change, so a cancelled dialog leaves no undo step.
        /// </summary>
        private void addNewEventToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Click_UpDateCurrentHistoState(sender, e);
            toolStripButtonDayView_Click(sender, e);
            customDailyScheduler1.AddEvent_Click(sender, e);
            Click_AddHisto(AppText.StringUndoRedo04);
        }

        /// <summary>
        /// A double-click in the day view goes to the scheduler's own handler, recorded in history
        /// like the menu actions.
        /// </summary>
        private void CustomDailyScheduler_DoubleClick(object sender, MouseEventArgs e)
        {
            Click_UpDateCurrentHistoState(sender, e);
            customDailyScheduler1.dayView_MouseDoubleClick(sender, e);
            Click_AddHisto(AppText.StringUndoRedo16);
        }

        private void editEventToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Click_UpDateCurrentHistoState(sender, e);
            toolStripButtonDayView_Click(sender, e);
            customDailyScheduler1.EditEvent_Click(sender, e);
            Click_AddHisto(AppText.StringUndoRedo06);
        }

        private void repeatEventToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Click_UpDateCurrentHistoState(sender, e);
            toolStripButtonDayView_Click(sender, e);
            customDailyScheduler1.GenerateEvent_Click(sender, e);
            Click_AddHisto(AppText.StringUndoRedo07);
        }

        /// <summary>
        /// Zoom changes only the view, so no history step is taken; the day view is shown first
        /// since zoom applies to it.
        /// </summary>
        private void zoomToolStripMenuItemZoomMore_Click(object sender, EventArgs e)
        {
            toolStripButtonDayView_Click(sender, e);
            customDailyScheduler1.toolStripButton1_Click(sender, e);
        }

        private void zoomToolStripMenuItemZoomLess_Click(object sender, EventArgs e)
        {
            toolStripButtonDayView_Click(sender, e);
            customDailyScheduler1.toolStripButton2_Click(sender, e);
        }

        private void addNewTypicalDayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Click_UpDateCurrentHistoState(sender, e);
            customTypicalDayList1.toolStripButtonAddTypicalDay_Click(sender, e);
            Click_AddHisto(AppText.StringUndoRedo08);

        }

        /// <summary>
        /// Also reached from the typical-day list's own delete button, wired in the constructor.
        /// </summary>
        private void deleteSelectedTypicalDayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Click_UpDateCurrentHistoState(sender, e);
            customTypicalDayList1.toolStripButtonDeleteTypcialDay_Click(sender, e);
            Click_AddHisto(AppText.StringUndoRedo09);
        }

        private void editTypicalDayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Click_UpDateCurrentHistoState(sender, e);
            customTypicalDayList1.toolStripButtonEdit_Click(sender, e);
            Click_AddHisto(AppText.StringUndoRedo10);
        }

        private void placeSelectedTypicalDAyInCalendarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Click_UpDateCurrentHistoState(sender, e);
            customTypicalDayList1.toolStripButtonAddInMultiCalendar_Click(sender, e);
            Click_AddHisto(AppText.StringUndoRedo11);
        }

        /// <summary>
        /// The calendar pane is shown first since the repeat acts through the calendar control.
        /// </summary>
        private void repeatDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Click_UpDateCurrentHistoState(sender, e);
            toolStripButtonCalendarView_Click(sender, e);
            customMultiCalendar1.RepeatSelectBox_Click(sender, e);
            Click_AddHisto(AppText.StringUndoRedo13);
        }

        /// <summary>
        /// Also reached by the Delete key while the calendar is visible, and by the calendar's own
        /// delete button.
        /// </summary>
        private void DeleteDate_Click(object sender, EventArgs e)
        {
            Click_UpDateCurrentHistoState(sender, e);
            customMultiCalendar1.toolStripButtonDeleteTypcialDay_Click(sender, e);
            Click_AddHisto(AppText.StringUndoRedo12);
        }

        /// <summary>
        /// Does not change the project itself; it records the state after the drop as a history
        /// entry if the project changed.
        /// </summary>
        private void Multicalendar_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            Click_UpDateCurrentHistoState(sender, e);
            Click_AddHisto(AppText.StringUndoRedo14);
        }

        /// <summary>
        /// The device dialog lists the installed libraries. On OK the chosen library is loaded,
        /// filling the device strings, output type and command library, and only then is the
        /// project created with Device = reference + revision + name. Its first history entry is
        /// the save baseline, so changes made in the properties dialog that follows count as
        /// unsaved.
        /// </summary>
        private void FullCreateANewProject()
        {
            SelectDeviceBox MyDeviceBox = new SelectDeviceBox(DeviceLibFileMarker, DeviceLibFileVersion);

            if (MyDeviceBox.ShowDialog(this) == DialogResult.OK)
            {
                if (OpenXMLDeviceLib(MyDeviceBox.SelectedPath) == OpenFileError.NO_ERROR)
                {
                    AffectInterfaceRegardingDeviceLib();
                    CreateGlobalProject(DeviceRef + DeviceRev + DeviceName);
                    AddHisto(MyProject, AppText.StringUndoRedo15);
                    ShowPropertiesBox();
                    
                }
            }
            MyDeviceBox.Dispose();
        }
        
        /// <summary>
        /// Skips a fixed number of lines; zero or a negative count skips none.
        /// </summary>
        public void ReadLinePassComments(StreamReader aStreamSource, int anumOfCommentLines)
        {
            for (int i = 1; i <= anumOfCommentLines; i++)
            {
                aStreamSource.ReadLine();
            }
        }

        /// <summary>
        /// Loads an XML device library into DeviceXMLdataSet and, if marker and version match, sets
        /// DeviceRef, DeviceRev, DeviceName, OutputFileType, the typical-day limit and the command
        /// library data. It does not clear GlobalListOfAllCmd itself; the callers shown run
        /// FreeGlobalProjectData first. Each failure shows a message naming the file and returns
        /// its error code without touching the device fields.
        /// </summary>
        public OpenFileError OpenXMLDeviceLib(string DeviceLibFileName)
        {
            OpenFileError Result = OpenFileError.NO_ERROR;

            // Test if the file exists in the specified location
            if (File.Exists(DeviceLibFileName))
            {
                // Clear removes rows and Reset also removes tables and schema, so ReadXml infers a
                // fresh structure from this file instead of merging into the previous library.
                DeviceXMLdataSet.Clear();
                DeviceXMLdataSet.Reset();
                XmlReaderSettings DeviceXmlSettings = new XmlReaderSettings();
                // DTDs are ignored and no resolver is set, so the reader fetches no external DTDs
                // or entities.
                DeviceXmlSettings.DtdProcessing = DtdProcessing.Ignore;
                DeviceXmlSettings.XmlResolver = null;
                using (XmlReader DeviceXmlReader = XmlReader.Create(DeviceLibFileName, DeviceXmlSettings))
                {
                    DeviceXMLdataSet.ReadXml(DeviceXmlReader);
                }
                DataTableCollection DeviceTables = DeviceXMLdataSet.Tables;
                DeviceFileLib_XMLReader ProcessDeviceLib = new DeviceFileLib_XMLReader();
                string FileMarker = "";
                string FileVersion = "";
                ProcessDeviceLib.LoadXMLFileHeaderData(DeviceTables, ref FileMarker, ref FileVersion);
                if (FileMarker == DeviceLibFileMarker)
                {
                    if (FileVersion == DeviceLibFileVersion)
                    {
                        ProcessDeviceLib.LoadXMLDeviceHeaderData(DeviceTables,ref DeviceRef,ref DeviceRev, ref DeviceName, ref OutputFileType);
                        // The typical-day limit follows the format: 255 for TM3, whose date table
                        // stores one byte per day, 65535 for TM2, whose entries are two bytes, and
                        // 0 when the type is unknown.
                        switch (OutputFileType)
                        {
                            case Scheduler_Output_File_Type.UNKNOWN:
                                customTypicalDayList1.TypicalDayMax = UNKOWN_Max_TypicalDay;
                                break;
                            case Scheduler_Output_File_Type.TM3:
                                customTypicalDayList1.TypicalDayMax = TM3_Max_TypicalDay;
                                break;
                            case Scheduler_Output_File_Type.TM2:
                                customTypicalDayList1.TypicalDayMax = TM2_Max_TypicalDay;
                                break;
                            default:
                                customTypicalDayList1.TypicalDayMax = UNKOWN_Max_TypicalDay;
                                break;
                        }

                        int I;
                        // Pads reference and revision to 8 characters with '-', e.g. "AB12"
                        // becomes "AB12----"; longer values are left as they are.
                        for (I = DeviceRef.Length + 1; I <= DeviceRefLenght; I++) DeviceRef = DeviceRef + Str_Filling_char;
                        for (I = DeviceRev.Length + 1; I <= DeviceRevLenght; I++) DeviceRev = DeviceRev + Str_Filling_char;

                        // Seven sections of the library are loaded into the shared command library
                        // used by both editors.
                        ProcessDeviceLib.LoadXMLTypcalDayData(DeviceTables, GlobalListOfAllCmd);
                        ProcessDeviceLib.LoadXMLEventData(DeviceTables, GlobalListOfAllCmd);
                        ProcessDeviceLib.LoadXMLCommandData(DeviceTables, GlobalListOfAllCmd);
                        ProcessDeviceLib.LoadXMLDefaultColor(DeviceTables, GlobalListOfAllCmd);
                        ProcessDeviceLib.LoadXMLValueData(DeviceTables, GlobalListOfAllCmd);
                        ProcessDeviceLib.LoadXMLOptionData(DeviceTables, GlobalListOfAllCmd);
                        ProcessDeviceLib.LoadXMLItemData(DeviceTables, GlobalListOfAllCmd);
                    }
                    else
                    {
                        Result = OpenFileError.ERROR_VERSION;
                        MessageBox.Show(DeviceLibFileName + " : " + AppText.StringDeviceFileErrorMsg01, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    Result = OpenFileError.ERROR_NO_COMPATIBLE_FILE;
                    MessageBox.Show(DeviceLibFileName + " : " + AppText.StringDeviceFileErrorMsg02, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                Result = OpenFileError.ERROR_NO_EXIST;
                MessageBox.Show(DeviceLibFileName + " : " + AppText.StringDeviceFileErrorMsg01, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return (Result);
        }

        /// <summary>
        /// Shows or hides editor fields according to the loaded library. The comment panels appear
        /// only when the library gives a non-zero comment size, taking a third of their pane's
        /// height; the priority and colour fields follow the library's event flags.
        /// </summary>
        public void AffectInterfaceRegardingDeviceLib()
        {
            if (GlobalListOfAllCmd != null)
            {
                // Affect typical day interface 
                if (GlobalListOfAllCmd.TypicalDayCommentsByte == 0)
                {
                    customTypicalDayList1.tableLayoutPanelMain.RowStyles[2].Height = 100;
                    customTypicalDayList1.tableLayoutPanelMain.RowStyles[3].Height = 0;
                    customTypicalDayList1.tableLayoutPanelComments.Visible = false;
                }
                else
                {
                    customTypicalDayList1.tableLayoutPanelMain.RowStyles[2].Height = 66;
                    customTypicalDayList1.tableLayoutPanelMain.RowStyles[3].Height = 33;
                    customTypicalDayList1.tableLayoutPanelComments.Visible = true;
                }

                // Affect event interface 
                customDailyScheduler1.tableLayoutPanelPriority.Visible = GlobalListOfAllCmd.EventPriority;
                customDailyScheduler1.tableLayoutPanelColor.Visible = GlobalListOfAllCmd.EventColor;
                if (GlobalListOfAllCmd.EventCommentsByte == 0)
                {
                    customDailyScheduler1.tableLayoutPanelMain.RowStyles[3].Height = 100;
                    customDailyScheduler1.tableLayoutPanelMain.RowStyles[4].Height = 0;
                    customDailyScheduler1.tableLayoutPanelComments.Visible = false;
                }
                else
                {
                    customDailyScheduler1.tableLayoutPanelMain.RowStyles[3].Height = 66;
                    customDailyScheduler1.tableLayoutPanelMain.RowStyles[4].Height = 33;
                    customDailyScheduler1.tableLayoutPanelComments.Visible = true;
                }
            }
        }

        // Undo Redo 

        private string Serialize(object ObjectToSerialize)
        {
            // Serializes with BinaryFormatter and returns Base64 text. The text serves both for
            // deep copies (serialize, then deserialize) and for comparing projects as strings.
            string ConverString = null;

            using (MemoryStream Stream = new MemoryStream())
            {
                BinaryFormatter Formatter = new BinaryFormatter();
                Formatter.Serialize(Stream, ObjectToSerialize);
                byte[] Bytes = Stream.ToArray();
                ConverString = Convert.ToBase64String(Bytes);
            }
            return ConverString;
        }

        /// <summary>
        /// Inverse of Serialize; the caller casts the result to the expected type.
        /// </summary>
        private object DeSerialize(string SerializationString)
        {
            object Result = null;
            byte[] bytes = Convert.FromBase64String(SerializationString);

            using (MemoryStream stream = new MemoryStream(bytes))
            {
                BinaryFormatter binaryformatter = new BinaryFormatter();
                Result = binaryformatter.Deserialize(stream);
            }
            return Result;
        }

        /// <summary>
        /// Deep-copies through serialization, so the copy shares no list or object with the source;
        /// edits to the live project then cannot alter a stored snapshot, or the reverse. The
        /// destination's lists are emptied and its reference replaced; nothing happens if either
        /// argument is null.
        /// </summary>
        private void CopyClassProjectToAnOther(ClassProject SourceProject, ref ClassProject DestProject)
        {
            if ((SourceProject != null) && (DestProject != null))
            {
                FreeInternalProjectData(ref DestProject);
                SerializeString = Serialize(SourceProject);
                DestProject = (ClassProject)DeSerialize(SerializeString);

                
            }
        }

        /// <summary>
        /// Same approach for a date list: the old destination list is emptied in place, then the
        /// reference is replaced by a deep copy. Nothing happens if either argument is null.
        /// </summary>
        private void CopyDateTimeListToAnOther(List<DateTime> SourceList, ref List<DateTime> DestList)
        {
            if ((SourceList != null) && (DestList != null))
            {
                DestList.Clear();
                SerializeString = Serialize(SourceList);
                DestList = (List<DateTime>)DeSerialize(SerializeString);
            }
        }

        /// <summary>
        /// Records a snapshot of SourceProject after an action. If it equals the current entry,
        /// nothing is added. Otherwise the redo entries after the current one are discarded, a deep
        /// copy is appended with aName and the current selections, and it becomes current. Example:
        /// entries [A, B, C] with A current after two undos; a new change removes B and C and gives
        /// [A, D].
        /// </summary>
        private void AddHisto(ClassProject SourceProject, string aName)
        {
            if (SourceProject != null)
            {
                bool _CompareProject = false;
                if(UndoRedoIndex != null)
                    _CompareProject = CompareProject(SourceProject, (UndoRedoIndex).Project);
                else
                    _CompareProject = false;
                if (_CompareProject == false)
                {
                    DeleteHisto(UndoRedoIndex);
                    ClassHisto MyHisto= new ClassHisto();

                    // The copy goes into the new entry's own Project, which must be non-null for
                    // CopyClassProjectToAnOther to copy anything.
                    ClassProject _ClassProject = MyHisto.Project;
                    CopyClassProjectToAnOther(SourceProject, ref _ClassProject);
                    MyHisto.Project = _ClassProject;
                    MyHisto.Name = aName;
                    MyHisto.SelectedTypicalDayIndex = -1;
                    if ((customTypicalDayList1.SelectedTypicalDay != null) && (customTypicalDayList1.ListOfTypicalDays != null))
                    {
                        MyHisto.SelectedTypicalDayIndex = customTypicalDayList1.ListOfTypicalDays.IndexOf(customTypicalDayList1.SelectedTypicalDay);
                    }
                    MyHisto.SelectedEventIndex = -1;
                    if ((customDailyScheduler1.SelectedEvent != null) && (customDailyScheduler1.MyTypicalDay != null))
                    {
                        MyHisto.SelectedEventIndex = customDailyScheduler1.MyTypicalDay.Events.IndexOf(customDailyScheduler1.SelectedEvent);
                    }

                    // Update selected date and index information before adding it in List
                    UpDateCurrentHistoState(MyHisto);
                    UndoRedoList.Add(MyHisto);
                    UndoRedoIndex = UndoRedoList[UndoRedoList.Count - 1];
                }
                }
        }

        /// <summary>
        /// Stores the calendar's selected dates (deep-copied) and the list positions of the
        /// selected typical day and event in a history entry, or −1 when nothing is selected.
        /// Positions are kept rather than objects because undo restores a fresh deep copy whose
        /// objects are different.
        /// </summary>
        private void UpDateCurrentHistoState(ClassHisto aHisto)
        {
            if (aHisto != null)
            {
                List<DateTime> CalendarListOfSelectedDate = aHisto.CalendarListOfSelectedDate;
                CopyDateTimeListToAnOther(customMultiCalendar1.ListOfSelectedDates, ref CalendarListOfSelectedDate);
                aHisto.CalendarListOfSelectedDate = CalendarListOfSelectedDate;
                aHisto.SelectedTypicalDayIndex = -1;
                if ((customTypicalDayList1.SelectedTypicalDay != null) && (customTypicalDayList1.ListOfTypicalDays != null)) 
                {
                    aHisto.SelectedTypicalDayIndex = customTypicalDayList1.ListOfTypicalDays.IndexOf(customTypicalDayList1.SelectedTypicalDay);
                }
                aHisto.SelectedEventIndex = -1;
                if ((customDailyScheduler1.SelectedEvent != null) && (customDailyScheduler1.MyTypicalDay != null))
                {
                    aHisto.SelectedEventIndex = customDailyScheduler1.MyTypicalDay.Events.IndexOf(customDailyScheduler1.SelectedEvent);
                }
            }
        }

        /// <summary>
        /// Removes every entry after SourceHisto. Example: five entries with SourceHisto at index 1
        /// lose indexes 2 to 4. Null removes nothing.
        /// </summary>
        private void DeleteHisto(ClassHisto SourceHisto)
        {
            if (SourceHisto != null)
            {
                UndoRedoList.RemoveRange(UndoRedoList.IndexOf(SourceHisto) + 1, UndoRedoList.Count - (UndoRedoList.IndexOf(SourceHisto) + 1));
            }
        }

        private void CleanHisto()
        {
            UndoRedoList.Clear();
            UndoRedoIndex = null;
        }

        /// <summary>
        /// Makes MyProject a deep copy of the entry's snapshot, so later edits leave the stored
        /// entry untouched. It then rebinds the editors to the last zone and restores the selected
        /// typical day, selected event and selected dates from the stored positions. Entries not in
        /// the list are ignored.
        /// </summary>
        private void UndoRedoStep(ClassHisto SourceHisto)
        {
                if (UndoRedoList.IndexOf(SourceHisto) >= 0)
                {
                    // The editors are detached and emptied before the project is replaced, so
                    // nothing shows the old data while the copy is made.
                    FreeInternalProjectData(ref MyProject);
                    customMultiCalendar1.ListOfSelectedDates.Clear();
                    customMultiCalendar1.RefreshAllCustomCalendar();
                    customTypicalDayList1.ListOfTypicalDays.Clear();
                    customTypicalDayList1.SetMyTypicalDay(null);
                    customDailyScheduler1.SetMyTypicalDay(null);

                    // Backup project
                    CopyClassProjectToAnOther(SourceHisto.Project, ref MyProject);

                    customTypicalDayList1.ListOfTypicalDays = MyProject.ListOfZone[MyProject.ListOfZone.Count - 1].ListOfTypicalDays;
                    customTypicalDayList1.AutoSetListZoneSize();

                    if ((SourceHisto.SelectedTypicalDayIndex >= 0) && (customTypicalDayList1.ListOfTypicalDays != null))
                    {
                        // The typical day is restored before the event, because the event position
                        // is looked up in the scheduler's current typical day.
                        customTypicalDayList1.SelectedTypicalDay = customTypicalDayList1.ListOfTypicalDays[SourceHisto.SelectedTypicalDayIndex];
                        customDailyScheduler1.SetMyTypicalDay(customTypicalDayList1.SelectedTypicalDay);
                        
                    }
                    customTypicalDayList1.Refresh();
                    customTypicalDayList1.DrawTypicalDayProperties(customTypicalDayList1.SelectedTypicalDay);

                    if ((SourceHisto.SelectedEventIndex >= 0) && (customDailyScheduler1.MyTypicalDay != null))
                    {
                        customDailyScheduler1.SelectedEvent = customDailyScheduler1.MyTypicalDay.Events[SourceHisto.SelectedEventIndex];
                    }
                    customDailyScheduler1.Refresh();

                    // Passed by ref so the calendar's field receives the copied list;
                    // SetListOfSelectedDates then applies it to the display.
                    CopyDateTimeListToAnOther(SourceHisto.CalendarListOfSelectedDate, ref customMultiCalendar1.ListOfSelectedDates);
                    customMultiCalendar1.LinkedZone = MyProject.ListOfZone[MyProject.ListOfZone.Count - 1];
                    customMultiCalendar1.SetListOfSelectedDates();
                    customMultiCalendar1.RefreshAllCustomCalendar();
                }
            
        }

        /// <summary>
        /// Two projects are equal when their serialized forms are identical; both null counts as
        /// equal, and exactly one null as different.
        /// </summary>
        private bool CompareProject(ClassProject ProjectA, ClassProject ProjectB)
        {
            bool Result = false;
            if ((ProjectA != null) && (ProjectB != null))
            {
                string SerializeStringA = Serialize(ProjectA);
                string SerializeStringB = Serialize(ProjectB);
                if( SerializeStringA.CompareTo(SerializeStringB)==0)
                {
                    Result = true;
                }
            }
            if((ProjectA==null)&&(ProjectB==null))
            {
                Result = true;
            }
            return Result;
        }

        /// <summary>
        /// Moves the current entry one step back and applies it. IndexOf returns −1 for a null
        /// current entry, so nothing happens with an empty history.
        /// </summary>
        private void UndoStripButton_Click(object sender, EventArgs e)
        {
            if (UndoRedoList.IndexOf(UndoRedoIndex) > 0)
            {
                UndoRedoIndex = UndoRedoList[UndoRedoList.IndexOf(UndoRedoIndex) - 1];
                UndoRedoStep(UndoRedoIndex);
                AffectStateOfInterface();
                customDailyScheduler1.DrawMyMusicEventProperties(customDailyScheduler1.SelectedEvent);
            }
        }

        /// <summary>
        /// Moves forward one entry when one exists after the current entry.
        /// </summary>
        private void RedoStripButton_Click(object sender, EventArgs e)
        {
            if (UndoRedoList.IndexOf(UndoRedoIndex) < UndoRedoList.Count - 1)
            {
                UndoRedoIndex = UndoRedoList[UndoRedoList.IndexOf(UndoRedoIndex) + 1];
                UndoRedoStep(UndoRedoIndex);
                AffectStateOfInterface();
                customDailyScheduler1.DrawMyMusicEventProperties(customDailyScheduler1.SelectedEvent);
            }
        }

        /// <summary>
        /// Public so the editor controls can record their own actions; the interface refresh
        /// updates the Undo and Redo labels.
        /// </summary>
        public void Click_AddHisto(string aActionStr)
        {
            AddHisto(MyProject, aActionStr);
            AffectStateOfInterface();
        }

        /// <summary>
        /// Called before an action so that undoing back to this entry also restores what was
        /// selected just before it.
        /// </summary>
        public void Click_UpDateCurrentHistoState(object sender, EventArgs e)
        {
            if (UndoRedoIndex != null)
            {
                UpDateCurrentHistoState(UndoRedoIndex);
            }
        }

        /// <summary>
        /// Also reached by the Delete key while the day view is visible.
        /// </summary>
        private void deleteEventToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Click_UpDateCurrentHistoState(sender, e);
            toolStripButtonDayView_Click(sender, e);
            customDailyScheduler1.DeleteEvent_Click(sender, e);
            Click_AddHisto(AppText.StringUndoRedo05);
        }

        /// <summary>
        /// Year navigation only moves the view, so no history step is taken.
        /// </summary>
        private void previousYearsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            customMultiCalendar1.toolStripButtonPreviousYear_Click(sender, e);
        }

        private void nextYearsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            customMultiCalendar1.toolStripButtonNextYear_Click(sender, e);
        }

        /// <summary>
        /// Keeps recent paths newest first, without duplicates and at most five. Example: [A, B, C,
        /// D, E] plus C gives [C, A, B, D, E]; plus F drops E and gives [F, A, B, C, D].
        /// </summary>
        private void AddLastProjectFilesList(string aProjectFilePath)
        {
            if (LastProjectFilesList.Count > 0)
            {
                LastProjectFilesList.Remove(aProjectFilePath);
                if (LastProjectFilesList.Count >= LastProjectFilesListMax)
                {
                    LastProjectFilesList.RemoveAt(LastProjectFilesListMax - 1);
                }
            }
            LastProjectFilesList.Insert(0, aProjectFilePath);
        }

        /// <summary>
        /// Shared by the five recent-file items; Tag 1 to 5 is the position in the list. The path
        /// is read before AskToSaveProject because saving may go through Save As, which reorders
        /// the list.
        /// </summary>
        private void toolStripMenuItemFile1_Click(object sender, EventArgs e)
        {
            string MyFilePath = LastProjectFilesList[Convert.ToInt16(((ToolStripMenuItem)sender).Tag) - 1];
            AskToSaveProject();
            GenericOpenProjectFile(MyFilePath);
        }

        /// <summary>
        /// Writes the first zone in TM2 layout: a header, a date table of two-byte entries from
        /// 2048, and from 75264 one 1440-slot minute table per typical day, then 192-byte
        /// typical-day records, then one 130-byte comment record per event. The buffer is sized
        /// exactly and pre-filled with 0xFF, which the reader takes as empty slots.
        /// </summary>
        private void SaveTM2SchedulerFile(string aFileName)
        {
            if (MyProject != null)
            {
                // Fixed part: the date table read from 2048 holds 100 years × 366 days × 2 bytes
                // and ends at 75248, below this base. Example: two typical days with three events
                // need 75264 + 2 × (2880 + 192) + 3 × 130 = 81798 bytes.
                uint DestDataBuffSize = 75264;
                
                foreach (TypicalDayClass Mytypicalday in MyProject.ListOfZone[0].ListOfTypicalDays)
                {
                    DestDataBuffSize += 1440 * 2; // Minutes of the typical day
                    DestDataBuffSize += 192; // Typical day size
                    foreach (MyMusicEventClass MyEvent in Mytypicalday.Events)
                    {
                        DestDataBuffSize += 130; // Evrnts memory block size
                    }
                }

                byte[] Res = new byte[DestDataBuffSize];

                // Init remaining to FF
                for (int FillOffset = 1; FillOffset <= Res.LongLength; FillOffset++)
                {
                    Res[FillOffset - 1] = 0xFF;
                }

                ClassZone MyZone = MyProject.ListOfZone[0];

                // Light Header
                uint PtrOffset = 0;
                // Only the device name is stored, taken after the 16-character reference and
                // revision.
                string DeviceID = MyProject.Device.Substring(DeviceRefLenght + DeviceRevLenght);
                // Same field widths as the TM3 header but without the marker, so the two counts
                // that follow land at 1600 and 1602.
                StockStringAtOffest(ref PtrOffset, 128, DeviceID, ref Res);
                StockStringAtOffest(ref PtrOffset, 128, MyProject.Name, ref Res);
                StockStringAtOffest(ref PtrOffset, 128, MyProject.Author, ref Res);

                string DateTimeStr = string.Format("{0:D2}/{1:D2}/{2:D4}-{3:D2}:{4:D2}:{5:D2}", MyProject.CreationDate.Day, MyProject.CreationDate.Month, MyProject.CreationDate.Year, MyProject.CreationDate.Hour, MyProject.CreationDate.Minute, MyProject.CreationDate.Second);
                StockStringAtOffest(ref PtrOffset, 32, DateTimeStr, ref Res);
                StockStringAtOffest(ref PtrOffset, 128, MyProject.Client, ref Res);
                StockStringAtOffest(ref PtrOffset, 1024, MyProject.Comments, ref Res);
                StockStringAtOffest(ref PtrOffset, 32, MyProject.SoftVersion, ref Res);
                // Number of typical day
                StockInvertUShortAtOffest(ref PtrOffset, (ushort)(MyZone.ListOfTypicalDays.Count), ref Res);
                // Number of cmd
                ushort TotalCmdForZone;
                // Total number of events over all typical days; the reader uses it as the number
                // of comment records.
                TotalCmdForZone=0;
                foreach (TypicalDayClass Mytypicalday in MyZone.ListOfTypicalDays)
                {
                    foreach (MyMusicEventClass MyEvent in Mytypicalday.Events)
                    {
                        TotalCmdForZone++;
                    }
                }
                StockInvertUShortAtOffest(ref PtrOffset, TotalCmdForZone, ref Res);
                // dates
                foreach (TypicalDayClass Tday in MyZone.ListOfTypicalDays)
                {
                    foreach (DateTime DateMyDate in Tday.ListOfDates)
                    {
                        // Each year gets 366 two-byte slots counted from 2000, whatever its real
                        // length. Example: 2001-03-01 is day 59 of 2001, giving 2048 + (59 + 366)
                        // × 2 = 2898. In a non-leap year the 366th slot is never written.
                        DateTime FirstdaysOfTheyears = new DateTime(DateMyDate.Year, 1, 1);
                        TimeSpan SpanDays = DateMyDate.Subtract(FirstdaysOfTheyears);

                        uint DateOffset = Project_HeaderSize + (uint)(SpanDays.Days + (DateMyDate.Year - 2000) * 366) * 2 ;

                        int TypDayIndx = MyZone.ListOfTypicalDays.IndexOf(Tday);

                        // Written as two bytes, though only indexes below 256 are stored.
                        if ((TypDayIndx != -1) && (TypDayIndx < 256))
                        {
                            StockInvertUShortAtOffest(ref DateOffset, (ushort)TypDayIndx, ref Res);
                        }
                    }
                }

                // Stock event
                PtrOffset = 75264;
                // Each typical day has 1440 slots, one per minute. An event writes one word into
                // its minute: first command code × 4096 + value, e.g. code 3 and value 100 give
                // 12388. Only the first command is kept, and of two events on the same minute the
                // later one in the list stays.
                foreach (TypicalDayClass Tday in MyZone.ListOfTypicalDays)
                {
                    uint EventOffset = PtrOffset;
                    foreach (MyMusicEventClass MyEvent in Tday.Events)
                    {
                        EventOffset = PtrOffset+(uint)(MyEvent.MinuteOfTheDay*2);
                        ushort EventValue;
                        EventValue = (ushort)((MyEvent.GetCommandArray[0].code * 4096) + MyEvent.GetCommandArray[0].value);
                        StockInvertUShortAtOffest(ref EventOffset, EventValue, ref Res);
                    }
                    PtrOffset += 1440 * 2;
                }

                // Stock day
                foreach (TypicalDayClass Tday in MyZone.ListOfTypicalDays)
                {
                    // Typical-day record: name (128 bytes) and colour (3 bytes), with the rest of
                    // the 192 bytes left 0xFF.
                    uint DayOffset = PtrOffset;
                    StockStringAtOffest(ref DayOffset, 128, Tday.Name, ref Res);
                    Res[DayOffset] = Tday.BackGroundColor.R;
                    DayOffset++;
                    Res[DayOffset] = Tday.BackGroundColor.G;
                    DayOffset++;
                    Res[DayOffset] = Tday.BackGroundColor.B;
                    PtrOffset += 192;
                }

                // Stock Comments
                foreach (TypicalDayClass Tday in MyZone.ListOfTypicalDays)
                {
                    // Comment records follow in typical-day then event-list order: the event's
                    // command word (2 bytes), which lets the reader match records to events, then
                    // a 128-byte comment.
                    foreach (MyMusicEventClass MyEvent in Tday.Events)
                    {
                        uint CommentOffset = PtrOffset;
                        ushort EventValue;
                        EventValue = (ushort)((MyEvent.GetCommandArray[0].code * 4096) + MyEvent.GetCommandArray[0].value);
                        StockInvertUShortAtOffest(ref CommentOffset, EventValue, ref Res);

                        StockStringAtOffest(ref CommentOffset, 128, MyEvent.Comments, ref Res);
                        PtrOffset += 130;
                    }
                }

                File.WriteAllBytes(aFileName, Res);
            }
        }

        /// <summary>
        /// Full TM2 read into MyProject's single zone. The header's device field is skipped since
        /// the device was already matched; the date text falls back field by field to the current
        /// time when unreadable. Events are rebuilt from the minute slots, so they come back
        /// ordered by minute; names and colours follow, and the date table comes last, since its
        /// entries index the typical-day list.
        /// </summary>
        private bool OpenTM2SchedulerFile(string aFileName)
        {
            bool Result = false;
            if (MyProject != null)
            {
                // Test if the file exists in the specified location
                if (File.Exists(aFileName))
                {
                    uint PtrOffset = 0;
                    byte[] ReadTab;
                    ReadTab = File.ReadAllBytes(aFileName);



                    // RGB Data
                    byte R = 0;
                    byte G = 0;
                    byte B = 0;

                    // Project Header

                    ReadStringInByteTabAtOffset(ref PtrOffset, 128, ReadTab);

                    MyProject.Name = ReadStringInByteTabAtOffset(ref PtrOffset, 128, ReadTab);
                    MyProject.Author = ReadStringInByteTabAtOffset(ref PtrOffset, 128, ReadTab);


                    // Get Creation date from string
                    string DateTimeStr = ReadStringInByteTabAtOffset(ref PtrOffset, 32, ReadTab);
                    int Day = 0, Month = 0, Year = 0, Hour = 0, Minute = 0, Second = 0;
                    try
                    {
                        Day = Convert.ToInt32(DateTimeStr.Substring(0, 2));
                    }
                    catch
                    {
                        Day = DateTime.Now.Day;
                    }
                    try
                    {
                        Month = Convert.ToInt32(DateTimeStr.Substring(3, 2));
                    }
                    catch
                    {
                        Month = DateTime.Now.Month;
                    }
                    try
                    {
                        Year = Convert.ToInt32(DateTimeStr.Substring(6, 4));
                    }
                    catch
                    {
                        Year = DateTime.Now.Year;
                    }
                    try
                    {
                        Hour = Convert.ToInt32(DateTimeStr.Substring(11, 2));
                    }
                    catch
                    {
                        Hour = DateTime.Now.Hour;
                    }
                    try
                    {
                        Minute = Convert.ToInt32(DateTimeStr.Substring(14, 2));
                    }
                    catch
                    {
                        Minute = DateTime.Now.Minute;
                    }
                    try
                    {
                        Second = Convert.ToInt32(DateTimeStr.Substring(17, 2));
                    }
                    catch
                    {
                        Second = DateTime.Now.Second;
                    }
                    try
                    {
                        MyProject.CreationDate = new DateTime(Year, Month, Day, Hour, Minute, Second);
                    }
                    catch
                    {
                        MyProject.CreationDate = DateTime.Now;
                    }

                    MyProject.Client = ReadStringInByteTabAtOffset(ref PtrOffset, 128, ReadTab);
                    MyProject.Comments = ReadStringInByteTabAtOffset(ref PtrOffset, 1024, ReadTab);
                    MyProject.SoftVersion = ReadStringInByteTabAtOffset(ref PtrOffset, 32, ReadTab);

                    //***********************************************************************************/
                    // Read the single zone available in file
                    FreeInternalProjectData(ref MyProject);
                    MyProject.ListOfZone.Add(new ClassZone());
                    ClassZone MyZone = MyProject.ListOfZone[MyProject.ListOfZone.Count - 1];

                    // Typical-day count at 1600 and total event count at 1602, both in the
                    // reversed two-byte order.
                    ushort NbreOfTypicalDayAvailable = ReadInvertUShortAtOffest(ref PtrOffset, ReadTab);

                    ushort TotalEventCmd = ReadInvertUShortAtOffest(ref PtrOffset, ReadTab);

                    PtrOffset = 75264;

                    ushort CurentNumOfEvent = 0;
                    // Comment records start after all minute tables and typical-day records: 75264
                    // + N × 2880 + N × 192 for N typical days.
                    uint CommentRecordsOffset = PtrOffset + NbreOfTypicalDayAvailable * 1440u * 2 + NbreOfTypicalDayAvailable * 192u;


                    for (int j = 1; j <= NbreOfTypicalDayAvailable; j++)
                    {
                        //***********************************************************************************/
                        // Add a new typical day
                        //***********************************************************************************/
                        MyZone.ListOfTypicalDays.Add(new TypicalDayClass());
                        TypicalDayClass MyTypicalDay = MyZone.ListOfTypicalDays[MyProject.ListOfZone[MyProject.ListOfZone.Count - 1].ListOfTypicalDays.Count - 1];

                        // Slot CurEvent − 1 is the minute of the day; 0xFFFF means no event there.
                        for (ushort CurEvent = 1; CurEvent <= 1440; CurEvent++)
                        {
                            ushort Mycmd;
                            Mycmd = ReadInvertUShortAtOffest(ref PtrOffset, ReadTab);
                            if (Mycmd != 0xFFFF)
                            {
                                MyTypicalDay.Events.Add(new MyMusicEventClass());
                                MyMusicEventClass MyEvent = MyTypicalDay.Events[MyTypicalDay.Events.Count - 1];
                                MyEvent.MinuteOfTheDay = (ushort)(CurEvent - 1);
                                // Splits the word SaveTM2SchedulerFile wrote: for 12388, 12388 /
                                // 4096 = 3 gives code 3, and 12388 − 3 × 4096 = 100 gives value
                                // 100.
                                ushort code = (ushort)(Mycmd / 4096);
                                ushort value = (ushort)(Mycmd - (code * 4096));

                                MyEvent.GetCommandArray[0].code = (byte)code;
                                MyEvent.GetCommandArray[0].value = value;

                                if (GlobalListOfAllCmd != null)
                                {
                                    // The file holds no event colour, so the library's default for
                                    // the command code is used when it has one.
                                    Color MyTmpColor = GlobalListOfAllCmd.GetDefaultBackGroundColor(MyEvent.GetCommandArray[0].code);
                                    if (MyTmpColor != Color.Empty)
                                        MyEvent.BackGroundColor = MyTmpColor;
                                }

                                // Comments
                                CurentNumOfEvent++;
                                uint CommentOffset = 0;
                                ushort CheckCmd = 0;
                                bool CommentLoadOK = false;
                                // First tries the record at the same position as this event,
                                // accepted only if its command word matches, since events are read
                                // in minute order while records were written in list order.
                                // Otherwise every record is scanned and the first with the same
                                // command word supplies the comment.
                                if (CurentNumOfEvent <= TotalEventCmd)
                                {
                                    CommentOffset = (uint)(CommentRecordsOffset + (CurentNumOfEvent - 1) * 130);
                                    CheckCmd = ReadInvertUShortAtOffest(ref CommentOffset, ReadTab);
                                    if (CheckCmd == Mycmd)
                                    {
                                        MyEvent.Comments = ReadStringInByteTabAtOffset(ref CommentOffset, 128, ReadTab);
                                        CommentLoadOK = true;
                                    }
                                }
                                if (CommentLoadOK == false)
                                {
                                    CommentOffset = CommentRecordsOffset;
                                    for (int J = 1; J <= TotalEventCmd; J++)
                                    {
                                        CommentOffset = (uint)(CommentRecordsOffset + (J - 1) * 130);
                                        CheckCmd = ReadInvertUShortAtOffest(ref CommentOffset, ReadTab);
                                        if (CheckCmd == Mycmd)
                                        {
                                            MyEvent.Comments = ReadStringInByteTabAtOffset(ref CommentOffset, 128, ReadTab);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // After the minute tables, PtrOffset sits at the typical-day records, each 128
                    // + 3 + 61 = 192 bytes.
                    for (int j = 1; j <= NbreOfTypicalDayAvailable; j++)
                    {
                        TypicalDayClass MyTypicalDay = MyZone.ListOfTypicalDays[j - 1];
                        MyTypicalDay.Name = ReadStringInByteTabAtOffset(ref PtrOffset, 128, ReadTab);
                        R = ReadTab[PtrOffset]; PtrOffset++;
                        G = ReadTab[PtrOffset]; PtrOffset++;
                        B = ReadTab[PtrOffset]; PtrOffset++;
                        MyTypicalDay.BackGroundColor = Color.FromArgb(255, R, G, B);
                        // Skip the remaining bytes of the typical day block
                        ReadStringInByteTabAtOffset(ref PtrOffset, 61, ReadTab);
                    }

                    // Date table: 100 years of 366 two-byte slots from 2048; slot j of year i
                    // means January 1 of 2000 + i − 1 plus j − 1 days. 0xFFFF, or an index past
                    // the typical-day list, leaves the date empty.
                    PtrOffset = Project_HeaderSize;
                    ushort DayValue = 0;
                    for (int i = 1; i <= 100; i++)
                    {

                        for (uint j = 1; j <= 366; j++)
                        {
                            DayValue = ReadInvertUShortAtOffest(ref PtrOffset, ReadTab);
                            if ((DayValue != TM2_Max_TypicalDay) && (DayValue < NbreOfTypicalDayAvailable))
                            {
                                TypicalDayClass MyTypicalDay = MyZone.ListOfTypicalDays[DayValue];
                                DateTime Mydate = new DateTime(2000 + (i - 1), 1, 1);
                                Mydate = Mydate.Date.AddDays(j - 1);
                                MyTypicalDay.ListOfDates.Add(new DateTime(Mydate.Year, Mydate.Month, Mydate.Day));
                            }
                        }
                    }

                    // TM2 has no marker or version check, so any file read to the end without an
                    // exception succeeds.
                    Result = true;

                }
            }


            return (Result);
        }

    }
}
