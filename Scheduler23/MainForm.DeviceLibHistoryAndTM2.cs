/*
 * Handles menu-driven edits with undo/redo history, loading the device library, the recent-files
 * list, clipboard copy and paste, and reading and writing a fixed-layout binary scheduler file.
 * Each edit handler first stores the current selection into the current history entry, then runs
 * the edit on a child control, then calls Click_AddHisto. Click_AddHisto snapshots MyProject only
 * when its serialized form differs from the current entry. Snapshots, project comparison and
 * clipboard data all use one mechanism: BinaryFormatter output held as a Base64 string. The binary
 * file is a buffer pre-filled with 0xFF: a header, a date table, per-minute event slots,
 * typical-day names and colours, then event comment records.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace WindowsFormsApplication1
{
    public partial class MainForm : Form
    {
        //******************************Event reaction***********************************************
        private void addNewTypicalDayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The selection saved here lets an undo back to the current entry restore what was
            // selected when this edit began. Click_AddHisto then adds an entry only if the edit
            // changed the project. The other edit handlers below follow the same three-step order.
            Click_UpDateCurrentHistoState(sender, e);
            this.customTypicalDayList1.toolStripButtonAddTypicalDay_Click(sender, e);
            Click_AddHisto(AppText.StringUndoRedo08);
        }

        private void deleteSelectedTypicalDayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Click_UpDateCurrentHistoState(sender, e);
            this.customTypicalDayList1.toolStripButtonDeleteTypcialDay_Click(sender, e);
            Click_AddHisto(AppText.StringUndoRedo09);
        }

        private void editTypicalDayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Click_UpDateCurrentHistoState(sender, e);
            this.customTypicalDayList1.toolStripButtonEdit_Click(sender, e);
            Click_AddHisto(AppText.StringUndoRedo10);
        }

        private void placeSelectedTypicalDAyInCalendarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Click_UpDateCurrentHistoState(sender, e);
            this.customTypicalDayList1.toolStripButtonAddInMultiCalendar_Click(sender, e);
            Click_AddHisto(AppText.StringUndoRedo11);
        }

        private void repeatDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Click_UpDateCurrentHistoState(sender, e);
            // The view switches to the calendar before the repeat runs. The calendar is given the
            // typical day selected in the list, because the repeat applies that day.
            this.toolStripButtonCalendarView_Click(sender, e);
            this.customMultiCalendar1.SelectedTypcialDay = this.customTypicalDayList1.SelectedTypicalDay;
            this.customMultiCalendar1.RepeatSelectBox_Click(sender, e);
            Click_AddHisto(AppText.StringUndoRedo13);
        }

        private void DeleteDate_Click(object sender, EventArgs e)
        {
            Click_UpDateCurrentHistoState(sender, e);
            // The calendar view is shown first, then the delete runs on the calendar's own
            // selection.
            this.toolStripButtonCalendarView_Click(sender, e);
            this.customMultiCalendar1.toolStripButtonDeleteTypcialDay_Click(sender, e);
            Click_AddHisto(AppText.StringUndoRedo12);
        }

        private void Multicalendar_DragDrop(object sender, DragEventArgs e)
        {
            // This handler changes nothing in the project itself. It records the state after a
            // drop as a history step, and AddHisto skips that step when the project compares equal
            // to the current entry.
            Click_UpDateCurrentHistoState(sender, e);
            Click_AddHisto(AppText.StringUndoRedo14); 
        }

        // Creer un nouveau projet
        private void FullCreateANewProject()
        {
            // The dialog receives the expected library marker and version. The library is loaded
            // only when the dialog returns OK.
            SelectDeviceBox dlgSelectDevice = new SelectDeviceBox(DeviceLibFileMarker, DeviceLibFileVersion);
            if (dlgSelectDevice.ShowDialog(this) == DialogResult.OK)
            {
                // The interface is adapted and a project created only when the library opened with
                // NO_ERROR. The project name is DeviceRef, DeviceRev and DeviceName joined, and
                // the first two were already padded to fixed lengths by OpenXMLDeviceLib.
                if (this.OpenXMLDeviceLib(dlgSelectDevice.SelectedPath) == OpenFileError.NO_ERROR)
                {
                    AffectInterfaceRegardingDeviceLib();
                    CreateGlobalProject(this.DeviceRef + this.DeviceRev + this.DeviceName);
                    // The new project becomes the first history entry, so the first undo can
                    // return to it.
                    AddHisto(this.MyProject, AppText.StringUndoRedo15);
                    ShowPropertiesBox();
                }
            }
            // The dialog is disposed on both paths, including cancel and a failed load.
            dlgSelectDevice.Dispose();
        }
        //******************************File access***************************************
        public void ReadLinePassComments(StreamReader aStreamSource, int anumOfCommentLines)
        {
            // Reads and discards anumOfCommentLines lines. A count of zero or less reads nothing.
            // Past the end of the stream, ReadLine returns null and the loop goes on without
            // error.
            for (int i = 1; i <= anumOfCommentLines; i++)
            {
                aStreamSource.ReadLine();
            }
        }

        /// <summary>
        /// Checks the file exists, reloads DeviceXMLdataSet from it, then checks the header marker
        /// and version. Only when both match does it read the device header, set the typical-day
        /// limit, pad the reference and revision, and fill GlobalListOfAllCmd. Each failure shows a
        /// message box and returns its own OpenFileError value.
        /// </summary>
        public OpenFileError OpenXMLDeviceLib(string DeviceLibFileName)
        {
            OpenFileError OpenStatus = OpenFileError.NO_ERROR;
            if (File.Exists(DeviceLibFileName))
            {
                // Clear empties the rows and Reset drops the tables and schema. ReadXml then
                // infers the tables from this file alone, with nothing left over from a library
                // loaded earlier.
                this.DeviceXMLdataSet.Clear();
                this.DeviceXMLdataSet.Reset();
                XmlReaderSettings ReaderSettings = new XmlReaderSettings();
                // With DTDs ignored and no resolver, the reader neither processes DTDs nor fetches
                // external resources while it reads.
                ReaderSettings.DtdProcessing = DtdProcessing.Ignore;
                ReaderSettings.XmlResolver = null;
                using (XmlReader DeviceLibReader = XmlReader.Create(DeviceLibFileName, ReaderSettings))
                {
                    this.DeviceXMLdataSet.ReadXml(DeviceLibReader);
                }
                DeviceFileLib_XMLReader FileLib_XMLReader = new DeviceFileLib_XMLReader();
                string DataFileFormatRef = "";
                string DataFileFormatValRef = "";

                // Both header strings are filled by reference and compared below by exact string
                // equality, first the marker and then the version.
                FileLib_XMLReader.LoadXMLFileHeaderData(this.DeviceXMLdataSet.Tables, ref DataFileFormatRef, ref DataFileFormatValRef);
                if (DataFileFormatRef == DeviceLibFileMarker)
                {
                    if (DataFileFormatValRef == DeviceLibFileVersion)
                    {
                        // Load header
                        FileLib_XMLReader.LoadXMLDeviceHeaderData(this.DeviceXMLdataSet.Tables, ref this.DeviceRef, ref this.DeviceRev, ref this.DeviceName, ref this.OutputFileType);
                        // The limit on the number of typical days depends on the device's output
                        // file type. UNKNOWN and any value not listed share the same limit.
                        switch (this.OutputFileType)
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
                        // Each value is padded with Str_Filling_char up to its fixed length. For
                        // example, a DeviceRef of 5 characters with DeviceRefLenght 8 runs i =
                        // 6..8 and appends three fill characters. Longer values are left as they
                        // are.
                        for (int i = this.DeviceRef.Length + 1; i <= DeviceRefLenght; i++) this.DeviceRef += Str_Filling_char;
                        for (int i = this.DeviceRev.Length + 1; i <= DeviceRevLenght; i++) this.DeviceRev += Str_Filling_char;

                        // Load config data
                        FileLib_XMLReader.LoadXMLTypcalDayData(this.DeviceXMLdataSet.Tables, this.GlobalListOfAllCmd);
                        FileLib_XMLReader.LoadXMLEventData(this.DeviceXMLdataSet.Tables, this.GlobalListOfAllCmd);
                        FileLib_XMLReader.LoadXMLCommandData(this.DeviceXMLdataSet.Tables, this.GlobalListOfAllCmd);
                        FileLib_XMLReader.LoadXMLDefaultColor(this.DeviceXMLdataSet.Tables, this.GlobalListOfAllCmd);
                        FileLib_XMLReader.LoadXMLValueData(this.DeviceXMLdataSet.Tables, this.GlobalListOfAllCmd);
                        FileLib_XMLReader.LoadXMLOptionData(this.DeviceXMLdataSet.Tables, this.GlobalListOfAllCmd);
                        FileLib_XMLReader.LoadXMLItemData(this.DeviceXMLdataSet.Tables, this.GlobalListOfAllCmd);
                    }
                    else
                    {
                        OpenStatus = OpenFileError.ERROR_VERSION;
                        System.Windows.Forms.MessageBox.Show(DeviceLibFileName + " : " + AppText.StringDeviceFileErrorMsg01, this.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    OpenStatus = OpenFileError.ERROR_NO_COMPATIBLE_FILE;
                    System.Windows.Forms.MessageBox.Show(DeviceLibFileName + " : " + AppText.StringDeviceFileErrorMsg02, this.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                OpenStatus = OpenFileError.ERROR_NO_EXIST;
                System.Windows.Forms.MessageBox.Show(DeviceLibFileName + " : " + AppText.StringDeviceFileErrorMsg01, this.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return OpenStatus;
        }

        /// <summary>
        /// Shows or hides the comment, priority and colour panels of the typical-day list and the
        /// daily scheduler, following what the loaded library declares. Nothing changes when
        /// GlobalListOfAllCmd is null.
        /// </summary>
        public void AffectInterfaceRegardingDeviceLib()
        {
            // Comments on typical day
            if (this.GlobalListOfAllCmd != null)
            {
                // A comments byte of 0 gives the list row the full height and hides the comments
                // row. Any other value splits the rows 66/33. The row indices refer to each
                // control's own main table layout, rows 2/3 here and rows 3/4 for the scheduler.
                if (this.GlobalListOfAllCmd.TypicalDayCommentsByte == 0)
                {
                    this.customTypicalDayList1.tableLayoutPanelMain.RowStyles[2].Height = 100;
                    this.customTypicalDayList1.tableLayoutPanelMain.RowStyles[3].Height = 0;
                    this.customTypicalDayList1.tableLayoutPanelComments.Visible = false;
                }
                else
                {
                    this.customTypicalDayList1.tableLayoutPanelMain.RowStyles[2].Height = 66;
                    this.customTypicalDayList1.tableLayoutPanelMain.RowStyles[3].Height = 33;
                    this.customTypicalDayList1.tableLayoutPanelComments.Visible = true;
                }
                // Color + priority + Comments on Event
                this.customDailyScheduler1.tableLayoutPanelPriority.Visible = this.GlobalListOfAllCmd.EventPriority;
                // Priority and colour panels follow the boolean flags directly.
                this.customDailyScheduler1.tableLayoutPanelColor.Visible = this.GlobalListOfAllCmd.EventColor;
                if (this.GlobalListOfAllCmd.EventCommentsByte == 0)
                {
                    this.customDailyScheduler1.tableLayoutPanelMain.RowStyles[3].Height = 100;
                    this.customDailyScheduler1.tableLayoutPanelMain.RowStyles[4].Height = 0;
                    this.customDailyScheduler1.tableLayoutPanelComments.Visible = false;
                }
                else
                {
                    this.customDailyScheduler1.tableLayoutPanelMain.RowStyles[3].Height = 66;
                    this.customDailyScheduler1.tableLayoutPanelMain.RowStyles[4].Height = 33;
                    this.customDailyScheduler1.tableLayoutPanelComments.Visible = true;
                }
            }
        }

        //****************************************** Functions to handle Project (and THIS) members *************************

        //*****************************Function to manage Undo / Redo (Histo) and CutCopyPaste feature*************************

        // Serializer and Deserializer
        private string Serialize(object ObjectToSerialize)
        {
            // Serializes the whole object graph with BinaryFormatter and returns it as Base64
            // text. Every object in the graph must be serializable, or the formatter throws. As a
            // string, the result can be stored, compared with CompareTo and placed on the
            // clipboard.
            string SerializeString = null;
            using (MemoryStream memStream = new MemoryStream())
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                formatter.Serialize(memStream, ObjectToSerialize);
                byte[] AllByte = memStream.ToArray();
                SerializeString = System.Convert.ToBase64String(AllByte);
            }
            return SerializeString;
        }

        /// <summary>
        /// Reverses Serialize. It returns null when the formatter raises SerializationException,
        /// which includes any type refused by ProjectTypesBinder. Invalid Base64 text raises
        /// FormatException from Convert, and that exception is not caught here.
        /// </summary>
        private object DeSerialize(string SerializationString)
        {
            object DeserializedObject = null;
            using (MemoryStream memStream = new MemoryStream(Convert.FromBase64String(SerializationString)))
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // The clipboard may hold another program's data under the same format name: only
                // the project's own classes are rebuilt, and anything else reads as null.
                formatter.Binder = new ProjectTypesBinder();
                try
                {
                    DeserializedObject = formatter.Deserialize(memStream);
                }
                catch (System.Runtime.Serialization.SerializationException)
                {
                }
            }
            return DeserializedObject;
        }

        /// <summary>
        /// Lets the formatter build only the classes of this program and the framework types they
        /// hold (List, DateTime, Color); any other type is refused.
        /// </summary>
        private sealed class ProjectTypesBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Type.GetType returns null for a name it cannot resolve. IsProjectType then
                // rejects it, and the exception thrown here reaches the catch in DeSerialize.
                Type lType = Type.GetType(typeName + ", " + assemblyName);
                if (!IsProjectType(lType)) throw new System.Runtime.Serialization.SerializationException(typeName);
                return lType;
            }

            private static bool IsProjectType(Type aType)
            {
                if (aType == null) return false;
                // An array is judged by its element type, so an array of project classes passes.
                if (aType.IsArray) return IsProjectType(aType.GetElementType());
                // The only generic type accepted is List<T>, and T is checked recursively. For
                // example, List<DateTime> passes, while any other generic type is refused.
                if (aType.IsGenericType) return aType.GetGenericTypeDefinition() == typeof(List<>) && IsProjectType(aType.GetGenericArguments()[0]);
                // Accepted non-generic types are those declared in the same assembly as MainForm,
                // plus DateTime and Color.
                return aType.Assembly == typeof(MainForm).Assembly || aType == typeof(DateTime) || aType == typeof(Color);
            }
        }

        /// <summary>
        /// Makes DestProject a deep copy of SourceProject through a serialization round trip.
        /// Nothing happens unless both are non-null. The caller's reference is replaced by the new
        /// object, so any other holder of the old destination object does not see the copy.
        /// </summary>
        private void CopyClassProjectToAnOther(ClassProject SourceProject, ref ClassProject DestProject)
        {
            if (SourceProject != null && DestProject != null)
            {
                // The old destination's internal data is freed before its reference is replaced.
                this.FreeInternalProjectData(ref DestProject);
                // The text goes through the SerializeString field, which each copy overwrites.
                this.SerializeString = Serialize(SourceProject);
                DestProject = (ClassProject)DeSerialize(this.SerializeString);
            }
        }

        private void CopyDateTimeListToAnOther(List<DateTime> SourceList, ref List<DateTime> DestList)
        {
            if (SourceList != null && DestList != null)
            {
                // The old destination list is emptied in place before the reference is replaced by
                // the deserialized copy. Any other reference to the old list object is therefore
                // left with an empty list.
                DestList.Clear();
                this.SerializeString = Serialize(SourceList);
                DestList = (List<DateTime>)DeSerialize(this.SerializeString);
            }
        }

        /// <summary>
        /// Appends a snapshot of SourceProject as the new current entry unless it equals the
        /// current one. Entries after the current one are dropped first. For example, with entries
        /// [A,B,C] and current A, a new edit removes B and C and appends D, giving [A,D] with
        /// current D.
        /// </summary>
        private void AddHisto(ClassProject SourceProject, string aName)
        {
            if (SourceProject != null)
            {
                bool ProjectAreEquals;
                // With no current entry, as after CleanHisto, the snapshot is always added.
                if (UndoRedoIndex != null)
                    ProjectAreEquals = this.CompareProject(SourceProject, UndoRedoIndex.Project);
                else
                    ProjectAreEquals = false;
                if (!ProjectAreEquals)
                {
                    // This drops the redo branch. DeleteHisto does nothing when the current entry
                    // is null.
                    this.DeleteHisto(this.UndoRedoIndex);
                    ClassHisto newHisto = new ClassHisto();
                    // Copie du projet
                    ClassProject ProjectDest = newHisto.Project;
                    // newHisto.Project is passed through a local because a field cannot be passed
                    // by ref. It must be non-null for the copy to happen, and the copy is written
                    // back afterwards.
                    this.CopyClassProjectToAnOther(SourceProject, ref ProjectDest);
                    newHisto.Project = ProjectDest;

                    // Copie du nom de l'action
                    newHisto.Name = aName;
                    // Copie des index de selection des listbox (Calendar + daily scheduler)
                    newHisto.SelectedTypicalDayIndex = -1;
                    // IndexOf gives -1 when the selected day is not in the list, and that -1 is
                    // stored as "no selection".
                    if (this.customTypicalDayList1.SelectedTypicalDay != null && this.customTypicalDayList1.ListOfTypicalDays != null)
                    {
                        newHisto.SelectedTypicalDayIndex = this.customTypicalDayList1.ListOfTypicalDays.IndexOf(this.customTypicalDayList1.SelectedTypicalDay);
                    }
                    newHisto.SelectedEventIndex = -1;
                    if (this.customDailyScheduler1.SelectedEvent != null && this.customDailyScheduler1.MyTypicalDay != null)
                    {
                        newHisto.SelectedEventIndex = this.customDailyScheduler1.MyTypicalDay.Events.IndexOf(this.customDailyScheduler1.SelectedEvent);
                    }
                    // Update current histo state
                    UpDateCurrentHistoState(newHisto);
                    // Before the entry is appended, UpDateCurrentHistoState sets the same
                    // selection indices again and adds a copy of the calendar's selected dates.
                    this.UndoRedoList.Add(newHisto);
                    this.UndoRedoIndex = this.UndoRedoList[this.UndoRedoList.Count - 1];
                }
            }
        }

        /// <summary>
        /// Stores into aHisto a copy of the calendar's selected dates, the index of the selected
        /// typical day and the index of the selected event, each index -1 when absent.
        /// Click_UpDateCurrentHistoState calls it on the current entry before each edit, so the
        /// entry keeps the selection present when the next edit started.
        /// </summary>
        private void UpDateCurrentHistoState(ClassHisto aHisto)
        {
            if (aHisto != null)
            {
                List<DateTime> TempList = aHisto.CalendarListOfSelectedDate;
                this.CopyDateTimeListToAnOther(this.customMultiCalendar1.ListOfSelectedDates, ref TempList);
                aHisto.CalendarListOfSelectedDate = TempList;
                // Mise a jour de l'€tat de la selection des TypicalDay
                aHisto.SelectedTypicalDayIndex = -1;
                if (this.customTypicalDayList1.SelectedTypicalDay != null && this.customTypicalDayList1.ListOfTypicalDays != null)
                {
                    aHisto.SelectedTypicalDayIndex = this.customTypicalDayList1.ListOfTypicalDays.IndexOf(this.customTypicalDayList1.SelectedTypicalDay);
                }
                aHisto.SelectedEventIndex = -1;
                if (this.customDailyScheduler1.SelectedEvent != null && this.customDailyScheduler1.MyTypicalDay != null)
                {
                    aHisto.SelectedEventIndex = this.customDailyScheduler1.MyTypicalDay.Events.IndexOf(this.customDailyScheduler1.SelectedEvent);
                }
            }
        }

        private void DeleteHisto(ClassHisto SourceHisto)
        {
            if (SourceHisto != null)
            {
                // Removes every entry after SourceHisto. For example, with 5 entries and
                // SourceHisto at index 2, this is RemoveRange(3, 2). If SourceHisto is last, the
                // count is 0 and nothing is removed. If it is not in the list, IndexOf gives -1
                // and RemoveRange(0, Count) empties the list.
                this.UndoRedoList.RemoveRange(this.UndoRedoList.IndexOf(SourceHisto) + 1, this.UndoRedoList.Count - (this.UndoRedoList.IndexOf(SourceHisto) + 1));
            }
        }

        /// <summary>
        /// Empties the history and clears the current entry, so the next AddHisto always adds.
        /// </summary>
        private void CleanHisto()
        {
            this.UndoRedoList.Clear();
            this.UndoRedoIndex = null;
        }

        /// <summary>
        /// Replaces MyProject with a copy of the entry's project and rebuilds the controls from it.
        /// Nothing happens unless the entry is in UndoRedoList. The controls are emptied before the
        /// copy, then bound to the last zone of the copy. Selections are restored by index, which
        /// relies on the copied lists having the order they had when the indices were recorded.
        /// </summary>
        private void UndoRedoStep(ClassHisto SourceHisto)
        {
            if (this.UndoRedoList.IndexOf(SourceHisto) >= 0)
            {
                // The current project's data is freed first, because the copy below replaces
                // MyProject.
                this.FreeInternalProjectData(ref this.MyProject);
                // Clear section
                this.customMultiCalendar1.ListOfSelectedDates.Clear();
                // After this clearing, the list, scheduler and calendar hold no typical days, no
                // shown day and no dates from the old project.
                this.customTypicalDayList1.ListOfTypicalDays.Clear();
                this.customTypicalDayList1.SetMyTypicalDay(null);
                this.customDailyScheduler1.SetMyTypicalDay(null);

                // Copy from source to dest
                this.CopyClassProjectToAnOther(SourceHisto.Project, ref this.MyProject);

                // Mise a jour des organes de l'interface
                this.customTypicalDayList1.ListOfTypicalDays = MyProject.ListOfZone[MyProject.ListOfZone.Count - 1].ListOfTypicalDays;
                // The list and the calendar further down both use the last zone of the restored
                // project.
                this.customTypicalDayList1.AutoSetListZoneSize();

                // Etat de la selection des listbox
                if (SourceHisto.SelectedTypicalDayIndex >= 0 && this.customTypicalDayList1.ListOfTypicalDays != null)
                {
                    // The scheduler gets the restored typical day. Without a restored day its
                    // MyTypicalDay stays null from the clearing above, so no event selection is
                    // restored.
                    this.customTypicalDayList1.SelectedTypicalDay = this.customTypicalDayList1.ListOfTypicalDays[SourceHisto.SelectedTypicalDayIndex];
                    this.customDailyScheduler1.SetMyTypicalDay(this.customTypicalDayList1.SelectedTypicalDay);
                }
                this.customTypicalDayList1.Refresh();
                this.customTypicalDayList1.DrawTypicalDayProperties(this.customTypicalDayList1.SelectedTypicalDay);

                // The event index refers to the Events list of the typical day just given to the
                // scheduler.
                if (SourceHisto.SelectedEventIndex >= 0 && this.customDailyScheduler1.MyTypicalDay != null)
                {
                    this.customDailyScheduler1.SelectedEvent = this.customDailyScheduler1.MyTypicalDay.Events[SourceHisto.SelectedEventIndex];
                }

                this.customDailyScheduler1.Refresh();

                // The calendar's date list reference is replaced by a copy of the entry's dates.
                // SetListOfSelectedDates then applies it, and the refresh redraws.
                this.CopyDateTimeListToAnOther(SourceHisto.CalendarListOfSelectedDate, ref this.customMultiCalendar1.ListOfSelectedDates);
                this.customMultiCalendar1.LinkedZone = this.MyProject.ListOfZone[MyProject.ListOfZone.Count - 1];
                this.customMultiCalendar1.SetListOfSelectedDates();
                this.customMultiCalendar1.RefreshAllCustomCalendar();
            }
        }

        /// <summary>
        /// Two projects are equal when both are null, or both are non-null with identical
        /// serialized Base64 text. Exactly one null gives false.
        /// </summary>
        private bool CompareProject(ClassProject ProjectA, ClassProject ProjectB)
        {
            bool Equals = false;
            if (ProjectA != null && ProjectB != null)
            {
                string SerializeString1 = Serialize(ProjectA);
                string SerializeString2 = Serialize(ProjectB);
                if (SerializeString1.CompareTo(SerializeString2) == 0)
                {
                    Equals = true;
                }
            }
            if (ProjectA == null && ProjectB == null)
            {
                Equals = true;
            }
            return Equals;
        }

        private void UndoStripButton_Click(object sender, EventArgs e)
        {
            // Undo
            if (this.UndoRedoList.IndexOf(this.UndoRedoIndex) > 0)
            {
                // Undo steps back one entry only when the current entry sits after index 0. A null
                // current entry gives IndexOf -1, so nothing happens.
                this.UndoRedoIndex = this.UndoRedoList[this.UndoRedoList.IndexOf(this.UndoRedoIndex) - 1];
                this.UndoRedoStep(this.UndoRedoIndex);
                AffectStateOfInterface();
                this.customDailyScheduler1.DrawMyMusicEventProperties(this.customDailyScheduler1.SelectedEvent);
            }
        }

        private void RedoStripButton_Click(object sender, EventArgs e)
        {
            // Redo
            if (this.UndoRedoList.IndexOf(this.UndoRedoIndex) < this.UndoRedoList.Count - 1)
            {
                // Redo steps forward while the current entry is not last. For example, with 3
                // entries and current at index 1 it moves to index 2, and at index 2 it does
                // nothing.
                this.UndoRedoIndex = this.UndoRedoList[this.UndoRedoList.IndexOf(this.UndoRedoIndex) + 1];
                this.UndoRedoStep(this.UndoRedoIndex);
                AffectStateOfInterface();
                this.customDailyScheduler1.DrawMyMusicEventProperties(this.customDailyScheduler1.SelectedEvent);
            }
        }

        /// <summary>
        /// Snapshots the project under the given action name, then updates the interface state.
        /// </summary>
        public void Click_AddHisto(string aActionStr)
        {
            this.AddHisto(MyProject, aActionStr);
            AffectStateOfInterface();
        }

        /// <summary>
        /// sender and e are not used, which is why the paste code calls this with nulls. Nothing is
        /// stored when there is no current entry.
        /// </summary>
        public void Click_UpDateCurrentHistoState(object sender, EventArgs e)
        {
            if (UndoRedoIndex != null)
            {
                UpDateCurrentHistoState(UndoRedoIndex);
            }
        }

        private void deleteEventToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Click_UpDateCurrentHistoState(sender, e);
            // The day view is shown before the event is deleted.
            this.toolStripButtonDayView_Click(sender, e);
            this.customDailyScheduler1.DeleteEvent_Click(sender, e);
            Click_AddHisto(AppText.StringUndoRedo05);
        }

        private void previousYearsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.customMultiCalendar1.toolStripButtonPreviousYear_Click(sender, e);
        }

        private void nextYearsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.customMultiCalendar1.toolStripButtonNextYear_Click(sender, e);
        }

        //****************************************** Last Project Files *************************
        private void AddLastProjectFilesList(string aProjectFilePath)
        {
            // Keeps the most recent path first, with no duplicates and at most
            // LastProjectFilesListMax entries. Matching is exact and case-sensitive. For example,
            // with a maximum of 4 and [a,b,c,d], opening c gives [c,a,b,d]. Opening e removes
            // nothing, drops d at index 3 and gives [e,a,b,c].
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

        private void toolStripMenuItemFile1_Click(object sender, EventArgs e)
        {
            // The menu item's Tag holds a 1-based position, so Tag "1" reads entry 0. The path is
            // read before AskToSaveProject runs.
            string path = LastProjectFilesList[Convert.ToInt16(((ToolStripMenuItem)sender).Tag) - 1];
            AskToSaveProject();
            this.GenericOpenProjectFile(path);
        }

        //****************************************** Support TM2 enhanced *************************
        private void SaveTM2SchedulerFile(string aFileName)
        {
            // Only zone 0 of the project is written. Nothing is written when MyProject is null.
            if (this.MyProject != null)
            {
                // The buffer starts at 75264 bytes for the header and date table. Each typical day
                // adds MinutesInADay*2 bytes of minute slots and 192 bytes for name and colour,
                // and each event adds a 130-byte comment record. With 1440 minutes, 2 days and 3
                // events: 75264 + 5760 + 384 + 390 = 81798.
                UInt32 BinSize = 75264;
                // Allocate tampon
                for (int i = 1; i <= this.MyProject.ListOfZone[0].ListOfTypicalDays.Count; i++)      // Events TM2plus
                {
                    BinSize += MinutesInADay * 2;

                }
                for (int i = 1; i <= this.MyProject.ListOfZone[0].ListOfTypicalDays.Count; i++)      // typical day sting TM2plus and colors
                {
                    BinSize += 192;

                }
                foreach (TypicalDayClass aTD in this.MyProject.ListOfZone[0].ListOfTypicalDays)
                {
                    foreach (MyMusicEventClass aEvent in aTD.Events)
                        BinSize += 128 + 1 + 1; // commentaires events
                }

                byte[] FileCreationTampon = new byte[BinSize];
                // Every byte starts as 0xFF, so any slot not written below reads back as 0xFFFF.
                // The reader treats a minute slot holding 0xFFFF as having no event.
                for (UInt32 i = 1; i <= FileCreationTampon.Length; i++)
                {
                    FileCreationTampon[i - 1] = 0xFF;
                }

                ClassZone mybasiczone = this.MyProject.ListOfZone[0];

                UInt32 P32 = 0;
                // Header fields are written one after another. P32 moves past each fixed-width
                // field: 4 marker, 4 version, 120 device, 128 name, 128 author, 32 date, 128
                // client, 1024 comments and 32 software version, followed by the 2-byte day count
                // and the 2-byte event count.
                StockStringAtOffest(ref P32, 4, MainForm.SchedulerFileMarkerTM2Plus, ref FileCreationTampon);
                StockStringAtOffest(ref P32, 4, SchedulerFileVersionTM2Plus, ref FileCreationTampon);
                StockStringAtOffest(ref P32, 120, this.MyProject.Device, ref FileCreationTampon);
                StockStringAtOffest(ref P32, 128, this.MyProject.Name, ref FileCreationTampon);
                StockStringAtOffest(ref P32, 128, this.MyProject.Author, ref FileCreationTampon);

                // Convert data format DDMMYYYY-HHMMSS to DD/MM/YYYY-HH:MM:SS
                string strDate = String.Format("{0:D2}/{1:D2}/{2:D4}-{3:D2}:{4:D2}:{5:D2}",
                    this.MyProject.CreationDate.Day, this.MyProject.CreationDate.Month, this.MyProject.CreationDate.Year,
                    this.MyProject.CreationDate.Hour, this.MyProject.CreationDate.Minute, this.MyProject.CreationDate.Second);
                // The reader takes day, month, year, hour, minute and second from character
                // positions 0, 3, 6, 11, 14 and 17 of this text.
                StockStringAtOffest(ref P32, 32, strDate, ref FileCreationTampon);


                StockStringAtOffest(ref P32, 128, this.MyProject.Client, ref FileCreationTampon);
                StockStringAtOffest(ref P32, 1024, this.MyProject.Comments, ref FileCreationTampon);
                StockStringAtOffest(ref P32, 32, this.MyProject.SoftVersion, ref FileCreationTampon);
                StockInvertUShortAtOffest(ref P32, (UInt16)mybasiczone.ListOfTypicalDays.Count, ref FileCreationTampon);
                // EventCount is the total number of events across all typical days of the zone,
                // and the reader uses it to bound its search of comment records.
                UInt16 EventCount = 0;
                foreach (TypicalDayClass aTD in mybasiczone.ListOfTypicalDays)
                {
                    foreach (MyMusicEventClass bEvents in aTD.Events)
                        EventCount++;
                }
                StockInvertUShortAtOffest(ref P32, EventCount, ref FileCreationTampon);

                foreach (TypicalDayClass aTD in mybasiczone.ListOfTypicalDays)
                {
                    foreach (DateTime aDate in aTD.ListOfDates)
                    {
                        // Each year from 2000 gets 366 two-byte slots, and each slot holds the
                        // typical day's index in the zone. Slot = day-of-year (0-based) +
                        // 366*(year-2000), at byte offset Project_HeaderSize + slot*2. For
                        // example, day 32 of 2002 gives slot 32 + 732 = 764 at Project_HeaderSize
                        // + 1528. In non-leap years slot 365 is never written.
                        DateTime myNewDate = new DateTime(aDate.Year, 1, 1);
                        TimeSpan myTimeSpan = aDate.Subtract(myNewDate);
                        UInt32 myDateOffset = (UInt32)(myTimeSpan.Days + 366 * (aDate.Year - 2000));
                        myDateOffset = Project_HeaderSize + myDateOffset * 2;
                        int anindex = mybasiczone.ListOfTypicalDays.IndexOf(aTD);
                        // Indices of 256 and above are not written, so those dates keep 0xFFFF.
                        if (anindex != -1 && anindex < 256)
                        {
                            StockInvertUShortAtOffest(ref myDateOffset, (UInt16)anindex, ref FileCreationTampon);
                        }
                    }
                }
                // Configuration des event dans les typical days
                P32 = 75264;
                // From offset 75264, each typical day has MinutesInADay two-byte slots. The slot
                // for minute m is at the day's base + m*2.
                UInt32 EventOffset = 0;
                foreach (TypicalDayClass aTD in mybasiczone.ListOfTypicalDays)
                {
                    EventOffset = P32;
                    foreach (MyMusicEventClass aEvent in aTD.Events)
                    {
                        EventOffset = P32 + (UInt32)aEvent.MinuteOfTheDay * 2;
                        // The slot value packs the first command as code*4096 + value. For
                        // example, code 3 with value 100 gives 12388, and the reader splits it
                        // back with /4096. Two events on the same minute share a slot, and the
                        // later one overwrites the earlier.
                        UInt16 EventValue = (UInt16)(aEvent.GetCommandArray[0].code * 4096 + aEvent.GetCommandArray[0].value);
                        StockInvertUShortAtOffest(ref EventOffset, EventValue, ref FileCreationTampon);
                    }
                    P32 += MinutesInADay * 2;
                }
                // Configuration des typical day
                foreach (TypicalDayClass aTD in mybasiczone.ListOfTypicalDays)
                {
                    // Each typical-day block is 192 bytes: a 128-byte name, then R, G and B bytes.
                    // The remaining 61 bytes stay 0xFF, and the reader skips them.
                    EventOffset = P32;
                    StockStringAtOffest(ref EventOffset, 128, aTD.Name, ref FileCreationTampon);
                    FileCreationTampon[EventOffset] = aTD.BackGroundColor.R;
                    EventOffset++;
                    FileCreationTampon[EventOffset] = aTD.BackGroundColor.G;
                    EventOffset++;
                    FileCreationTampon[EventOffset] = aTD.BackGroundColor.B;

                    P32 += 192;
                }

                // Set comments on all events in devices schenduler use to display event commentaires
                foreach (TypicalDayClass aTD in mybasiczone.ListOfTypicalDays)
                {
                    // Set comments
                    foreach (MyMusicEventClass bEvents in aTD.Events)
                    {
                        // Comment records follow the day blocks, one per event in list order. Each
                        // is 130 bytes: the same packed value as in the minute slot, then a
                        // 128-byte comment. The reader matches comments to events by that value.
                        EventOffset = P32;
                        UInt16 EventValue = (UInt16)(bEvents.GetCommandArray[0].code * 4096 + bEvents.GetCommandArray[0].value);
                        StockInvertUShortAtOffest(ref EventOffset, EventValue, ref FileCreationTampon);
                        StockStringAtOffest(ref EventOffset, 128, bEvents.Comments, ref FileCreationTampon);
                        P32 += 130;
                    }
                }
                // WriteAllBytes replaces any existing file with the whole buffer.
                System.IO.File.WriteAllBytes(aFileName, FileCreationTampon);
            }
        }

        private bool OpenTM2SchedulerFile(string aFileName)
        {
            // True only when reading finishes without an exception. A null MyProject or a missing
            // file returns false with no message.
            bool valret = false;
            if (this.MyProject != null)
            {
                if (System.IO.File.Exists(aFileName))
                {
                    UInt32 MyPointer = 0;
                    try
                    {
                        // Allocate tampon
                        byte[] FileOpenningTampon = System.IO.File.ReadAllBytes(aFileName);

                        // Header reading
                        byte R;
                        byte V;
                        byte B;
                        // The first 8 bytes hold the marker and version. The device field is
                        // always 120 bytes wide. It is stored only when both marker and version
                        // are found, and otherwise read and dropped so the pointer stays aligned.
                        string MyTempStr = ReadStringInByteTabAtOffset(ref MyPointer, 8, FileOpenningTampon);
                        if ((MyTempStr.IndexOf(MainForm.SchedulerFileMarkerTM2Plus) != -1) && (MyTempStr.IndexOf(SchedulerFileVersionTM2Plus) != -1))
                        {
                            this.MyProject.Device = ReadStringInByteTabAtOffset(ref MyPointer, 120, FileOpenningTampon);
                        }
                        else
                        {
                            MyTempStr = ReadStringInByteTabAtOffset(ref MyPointer, 120, FileOpenningTampon);
                        }
                        this.MyProject.Name = ReadStringInByteTabAtOffset(ref MyPointer, 128, FileOpenningTampon);
                        this.MyProject.Author = ReadStringInByteTabAtOffset(ref MyPointer, 128, FileOpenningTampon);
                        MyTempStr = ReadStringInByteTabAtOffset(ref MyPointer, 32, FileOpenningTampon);
                        // Each date part is parsed at its fixed position. A part that fails to
                        // parse takes the same part of the current time. If the parts do not form
                        // a valid date, for example day 31 with month 2, the whole creation date
                        // becomes the current time.
                        int DD = 0;
                        int MMMM = 0;
                        int YYYY = 0;
                        int HH = 0;
                        int MM = 0;
                        int SS = 0;
                        try { DD = Convert.ToInt32(MyTempStr.Substring(0, 2)); }
                        catch { DD = DateTime.Now.Day; }
                        try { MMMM = Convert.ToInt32(MyTempStr.Substring(3, 2)); }
                        catch { MMMM = DateTime.Now.Month; }
                        try { YYYY = Convert.ToInt32(MyTempStr.Substring(6, 4)); }
                        catch { YYYY = DateTime.Now.Year; }
                        try { HH = Convert.ToInt32(MyTempStr.Substring(11, 2)); }
                        catch { HH = DateTime.Now.Hour; }
                        try { MM = Convert.ToInt32(MyTempStr.Substring(14, 2)); }
                        catch { MM = DateTime.Now.Minute; }
                        try { SS = Convert.ToInt32(MyTempStr.Substring(17, 2)); }
                        catch { SS = DateTime.Now.Second; }
                        try { this.MyProject.CreationDate = new DateTime(YYYY, MMMM, DD, HH, MM, SS); }
                        catch { this.MyProject.CreationDate = DateTime.Now; }
                        // The remaining header fields are read in the order the writer uses. This
                        // leaves MyPointer at the two counts.
                        this.MyProject.Client = ReadStringInByteTabAtOffset(ref MyPointer, 128, FileOpenningTampon);
                        this.MyProject.Comments = ReadStringInByteTabAtOffset(ref MyPointer, 1024, FileOpenningTampon);
                        this.MyProject.SoftVersion = ReadStringInByteTabAtOffset(ref MyPointer, 32, FileOpenningTampon);

                        // Fin de lecture du header. On est positionné au premier typical day

                        // Clean project datas
                        this.FreeInternalProjectData(ref this.MyProject);
                        // Prepare Basic zone
                        this.MyProject.ListOfZone.Add(new ClassZone());
                        // After the project data is freed, a new zone is added, and every typical
                        // day read below goes into it.
                        ClassZone myBasicZone = this.MyProject.ListOfZone[this.MyProject.ListOfZone.Count - 1];

                        // Parki reading 
                        UInt16 TypicalDayCount = this.ReadInvertUShortAtOffest(ref MyPointer, FileOpenningTampon);
                        // These two counts come directly after the software-version field.
                        UInt16 EventCount = this.ReadInvertUShortAtOffest(ref MyPointer, FileOpenningTampon);

                        // Preparation de pointeur des event
                        MyPointer = 75264;
                        UInt16 EventUNID = 0;
                        // The comment records start after the minute slots and day blocks. With 2
                        // typical days that is 75264 + 2*1440*2 + 2*192 = 81408, and each record
                        // is 130 bytes.
                        UInt32 EventCommentPointer = MyPointer + TypicalDayCount * 1440u * 2u + TypicalDayCount * 192u;

                        // Each day's minute slots are read in order. A slot of 0xFFFF means no
                        // event, and any other value becomes an event at minute j-1.
                        for (UInt16 i = 1; i <= TypicalDayCount; i++)
                        {
                            myBasicZone.ListOfTypicalDays.Add(new TypicalDayClass());
                            TypicalDayClass aTypicalDay = myBasicZone.ListOfTypicalDays[this.MyProject.ListOfZone[this.MyProject.ListOfZone.Count - 1].ListOfTypicalDays.Count - 1];
                            for (UInt16 j = 1; j <= MinutesInADay; j++)
                            {
                                UInt16 MyEvent = this.ReadInvertUShortAtOffest(ref MyPointer, FileOpenningTampon);
                                if (MyEvent != 0xFFFF)
                                {
                                    aTypicalDay.Events.Add(new MyMusicEventClass());
                                    MyMusicEventClass anEvent = aTypicalDay.Events[aTypicalDay.Events.Count - 1];
                                    anEvent.MinuteOfTheDay = j - 1;
                                    // This splits the packed value again. For example, 12388 gives
                                    // code 3 and value 100.
                                    UInt16 CmdCode = (UInt16)(MyEvent / 4096);
                                    UInt16 CmdValue = (UInt16)(MyEvent - CmdCode * 4096);
                                    anEvent.GetCommandArray[0].code = (byte)CmdCode;
                                    anEvent.GetCommandArray[0].value = CmdValue;

                                    if (GlobalListOfAllCmd != null)
                                    {
                                        // When the command list gives a default colour for the
                                        // code, the event uses it.
                                        Color myDefaultBackGroundColor = GlobalListOfAllCmd.GetDefaultBackGroundColor(anEvent.GetCommandArray[0].code);
                                        if (myDefaultBackGroundColor != Color.Empty)
                                            anEvent.BackGroundColor = myDefaultBackGroundColor;
                                    }

                                    // EventUNID counts events in the order they are read, by day
                                    // and then by minute.
                                    EventUNID++;
                                    UInt32 CurrentEventCommentPointer = 0;

                                    UInt16 CurrentEventUNIDValue = 0;
                                    bool found = false;
                                    // The record at position EventUNID is tried first. When the
                                    // writer's event order matched minute order, this record
                                    // carries the same packed value.
                                    if (EventUNID <= EventCount) // Si toujours vrai le spetitcomments sont alligné dans le bon ordre...optimisation
                                    {
                                        CurrentEventCommentPointer = (UInt32)(EventCommentPointer + (EventUNID - 1) * 130);
                                        // Reading the 2-byte value advances the pointer, so the
                                        // comment text is read from right after it.
                                        CurrentEventUNIDValue = ReadInvertUShortAtOffest(ref CurrentEventCommentPointer, FileOpenningTampon);
                                        if (CurrentEventUNIDValue == MyEvent)
                                        {
                                            anEvent.Comments = ReadStringInByteTabAtOffset(ref CurrentEventCommentPointer, 128, FileOpenningTampon);
                                            found = true;
                                        }
                                    }
                                    if (!found)
                                    {
                                        CurrentEventCommentPointer = EventCommentPointer;
                                        // If the quick check fails, the records are scanned from
                                        // the first, and the first one with the same packed value
                                        // supplies the comment. Events sharing a packed value
                                        // therefore all receive that first match.
                                        for (UInt16 k = 1; k <= EventCount; k++)
                                        {
                                            CurrentEventCommentPointer = (UInt32)(EventCommentPointer + (k - 1) * 130);
                                            CurrentEventUNIDValue = ReadInvertUShortAtOffest(ref CurrentEventCommentPointer, FileOpenningTampon);
                                            if (CurrentEventUNIDValue == MyEvent)
                                            {
                                                anEvent.Comments = ReadStringInByteTabAtOffset(ref CurrentEventCommentPointer, 128, FileOpenningTampon);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Affect name of typical day
                        for (UInt16 i = 1; i <= TypicalDayCount; i++)
                        {
                            // After the minute slots MyPointer is at the day blocks: a 128-byte
                            // name, three colour bytes read as an opaque colour, and 61 bytes
                            // skipped.
                            TypicalDayClass aTypicalDay = myBasicZone.ListOfTypicalDays[i - 1];
                            aTypicalDay.Name = ReadStringInByteTabAtOffset(ref MyPointer, 128, FileOpenningTampon);
                            R = FileOpenningTampon[MyPointer]; MyPointer++;
                            V = FileOpenningTampon[MyPointer]; MyPointer++;
                            B = FileOpenningTampon[MyPointer]; MyPointer++;
                            aTypicalDay.BackGroundColor = Color.FromArgb(255, R, V, B);
                            ReadStringInByteTabAtOffset(ref MyPointer, 61, FileOpenningTampon);
                        }

                        // Date management
                        MyPointer = Project_HeaderSize;
                        // The date table is read from Project_HeaderSize, 100 years of 366 slots
                        // each, for years 2000 to 2099.
                        UInt16 value = 0;
                        for (int i = 1; i <= 100; i++) // Year (2000 to 2099)
                        {
                            for (UInt32 j = 1; j <= 366; j++)
                            {
                                value = ReadInvertUShortAtOffest(ref MyPointer, FileOpenningTampon);
                                if (value != TM2_Max_TypicalDay)
                                {
                                    // Only indices below TypicalDayCount are used. The 0xFFFF fill
                                    // can never pass this test.
                                    if (value < TypicalDayCount)
                                    {
                                        TypicalDayClass aTypicalDay = myBasicZone.ListOfTypicalDays[value];
                                        // Slot j-1 becomes that many days after 1 January. In a
                                        // non-leap year slot 365 would give 1 January of the next
                                        // year, but the writer leaves that slot unfilled.
                                        DateTime myDate = new DateTime(2000 + (i - 1), 1, 1);
                                        myDate = myDate.Date.AddDays(j - 1);
                                        aTypicalDay.ListOfDates.Add(new DateTime(myDate.Year, myDate.Month, myDate.Day));
                                    }
                                }
                            }
                        }
                        // Reaching this line means the whole file was read.
                        valret = true;
                    }
                    catch (Exception ex)
                    {
                        // The exception text is shown and false is returned. The project keeps
                        // whatever was read before the failure.
                        if (ex != null)
                            System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return valret;
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CopieDataInClipboard();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.PasteDataFromClipboard();
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CutDataInClipboard();
        }

        //****************************************** Clip board management *************************
        private void CopieDataInClipboard()
        {
            if (this.MyProject != null)
            {
                // An event is copied only while the Events tab is shown and an event is selected.
                // Otherwise the selected typical day is copied. The data goes on the clipboard as
                // Serialize text under the enum name as its format.
                if (this.customDailyScheduler1.SelectedEvent != null && this.tabControl1.SelectedTab == this.tabPageEvents)
                {
                    Clipboard.SetData(ClipBoardType.EVENT.ToString(), Serialize(this.customDailyScheduler1.SelectedEvent));
                    AffectStateOfInterface();
                }
                else
                    if (this.customTypicalDayList1.SelectedTypicalDay != null)
                    {
                        Clipboard.SetData(ClipBoardType.TYPICALDAY.ToString(), Serialize(this.customTypicalDayList1.SelectedTypicalDay));
                        AffectStateOfInterface();
                    }
            }
        }

        private void PasteDataFromClipboard()
        {
            if (this.MyProject != null)
            {
                object myobject = null;
                if (Clipboard.ContainsData(ClipBoardType.EVENT.ToString()))
                {
                    if (this.tabControl1.SelectedTab == this.tabPageEvents)
                    {
                        myobject =  Clipboard.GetData(ClipBoardType.EVENT.ToString());
                        // DeSerialize gives null for data it refuses, and null data is skipped.
                        MyMusicEventClass anEvent = (MyMusicEventClass)DeSerialize((string)myobject); 
                        if (anEvent != null)
                        {
                            // Pasting follows the same history steps as a menu edit: the current
                            // selection is stored, the edit runs, then a history entry is added.
                            Click_UpDateCurrentHistoState(null, null);
                            this.customDailyScheduler1.EditOrCreateNewEvent(0, null, anEvent);
                            AffectStateOfInterfaceDailySchedulerTools();
                            Click_AddHisto(AppText.StringUndoRedo17);
                        }
                    }
                }
                // The typical-day format is checked on its own, whatever tab is shown. A pasted
                // typical day goes through the same history steps.
                if (Clipboard.ContainsData(ClipBoardType.TYPICALDAY.ToString()))
                {
                    myobject = Clipboard.GetData(ClipBoardType.TYPICALDAY.ToString());
                    TypicalDayClass aTypicalDay = (TypicalDayClass)DeSerialize((string)myobject);
                    if (aTypicalDay != null)
                    {
                        Click_UpDateCurrentHistoState(null, null);
                        this.customTypicalDayList1.CreateNewTypicalDay(null, aTypicalDay);
                        AffectStateOfInterfaceTypicalDayListTools();
                        Click_AddHisto(AppText.StringUndoRedo19);
                    }
                }
            }
        }
    }
}
