/*
 * Manages the project held by the main window, its binary export, and the per-user settings file.
 * A new project gets one zone, which is bound to the typical day list and calendar controls.
 * Freeing a project empties its zones, typical days and events, unbinds the controls and resets
 * the device and command-list settings. SaveTM3SchedulerFile fills a byte buffer with 0xFF, then
 * writes a project header, a zone header table, and for each zone a day-index area, typical day
 * records and event records, linked by absolute offsets. SaveConfig and OpenConfig write and read
 * a line-based settings file in the same fixed line order. Changing the language sets the thread's
 * UI culture and then relabels the controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Threading;
using System.Reflection;
using WindowsFormsApplication1;

namespace WindowsFormsApplication1
{
    public partial class MainForm : Form
    {
        #region Project Management
        /// <summary>
        /// Resets the form to a no-project state. The calendar, typical day list and scheduler
        /// controls are unbound only when a project exists. The device fields, output type, typical
        /// day limit, command-list options, file path and MyProject are reset on every call, so it
        /// also runs with no project loaded.
        /// </summary>
        private void FreeGlobalProjectData()
        {
            if (MyProject != null)
            {
                // Empties the project's lists before the reference is dropped further down, then
                // unbinds and refreshes the controls so they stop showing the emptied zone.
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
            // GlobalListOfAllCmd may be null, in which case its options and command list are left
            // as they are.
            if (GlobalListOfAllCmd != null)
            {
                GlobalListOfAllCmd.TypicalDayTitleByte = 0;
                GlobalListOfAllCmd.TypicalDayColor = false;
                GlobalListOfAllCmd.TypicalDayCommentsByte = 0;
                GlobalListOfAllCmd.EventPriority = false;
                GlobalListOfAllCmd.EventColor = false;
                GlobalListOfAllCmd.EventCommandMax = 0;
                GlobalListOfAllCmd.EventCommentsByte = 0;
                GlobalListOfAllCmd.ListOfCmd.Clear() ;
            }
            ProjectFilePath = "";
            MyProject = null;
            CleanHisto();
        }

        /// <summary>
        /// Empties a project from the inside out: first each typical day's events, then each zone's
        /// typical days, then the zone list. The reference passed by ref is not reassigned, so the
        /// caller still holds the emptied project. A null project does nothing.
        /// </summary>
        private void FreeInternalProjectData(ref ClassProject aProject)
        {
            if (aProject != null)
            {
                foreach (ClassZone z in aProject.ListOfZone)
                {
                    foreach (TypicalDayClass TD in z.ListOfTypicalDays)
                    {
                        TD.Events.Clear();
                    }
                    z.ListOfTypicalDays.Clear();
                }
                aProject.ListOfZone.Clear();
            }
        }
        
        /// <summary>
        /// Create a new project
        /// </summary>
        private void CreateGlobalProject(string aDeviceDesign)
        {
            //add one zone by default

            MyProject = CreateANewProject();

            // Stamps the project with the running assembly's version. SaveTM3SchedulerFile later
            // writes this into a 32-byte header field.
            MyProject.SoftVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            ProjectFilePath = "";
            // CreateANewProject adds exactly one zone, so Count-1 is index 0 and that single zone
            // is bound to the controls. The device name is set only after the zone is bound.
            AffectSelectedZoneToInterface(MyProject.ListOfZone[MyProject.ListOfZone.Count-1]);
            MyProject.Device = aDeviceDesign;
        }
        /// <summary>
        /// The typical day list control is given this zone's ListOfTypicalDays and resized to fit
        /// it, and the calendar is linked to the same zone. A null zone fails on the first line.
        /// </summary>
        private void AffectSelectedZoneToInterface(ClassZone aZone)
        {
            customTypicalDayList1.ListOfTypicalDays = aZone.ListOfTypicalDays;
            customTypicalDayList1.AutoSetListZoneSize();
            customMultiCalendar1.LinkedZone = aZone;
        }
        /// <summary>
        /// The returned project always holds exactly one zone, so its ListOfZone is not empty
        /// straight after creation.
        /// </summary>
        private ClassProject CreateANewProject()
        {
            ClassProject ResultProject = new ClassProject();
            //add one zone
            ResultProject.ListOfZone.Add(new ClassZone());
            return ResultProject;
        }
        #endregion
        #region Form Behaviour
        /// <summary>
        /// Asks to save only when a project exists and CompareProject finds it differs from the
        /// project in the first undo/redo entry. With an empty history, or a null project in that
        /// entry, the project counts as changed and the prompt appears. Yes runs the save menu
        /// handler with a null sender; No does nothing.
        /// </summary>
        private void AskToSaveProject()
        {
            if (MyProject != null )
            {
                Boolean IdenticalRevision = false;
                if (this.UndoRedoList.Count > 0)
                {
                    ClassProject P = UndoRedoList[0].Project;
                    if (P != null) IdenticalRevision = CompareProject(MyProject, P);
                    else IdenticalRevision = false;
                }
                if (!IdenticalRevision)
                {
                    if (MessageBox.Show(AppText.StringProjectFileSaveMsg01, AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        enregistrerToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                }
            }
        }
        /// <summary>
        /// Closing is not cancelled here. After the optional save prompt, settings go to the user's
        /// local application data folder in a file named after the executable, without its
        /// extension, followed by config_extension. For example, App.exe gives App plus
        /// config_extension.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //demander éventuellement à enregistrer le projet en cours
            AskToSaveProject();
            SaveConfig(Path.Combine(Application.LocalUserAppDataPath, Path.GetFileNameWithoutExtension(Application.ExecutablePath))+config_extension);
        }
        private void aProposDeScheduler20ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The about box is modal and is disposed once it closes, because ShowDialog does not
            // dispose the form.
            AboutBox1 fo = new AboutBox1();
            fo.ShowDialog(this);
            fo.Dispose();
        }
        #endregion

        #region File Management
        
        /// <summary>
        /// aFileName : complete file path
        /// </summary>
        private void SaveTM3SchedulerFile(string aFileName)
        {
            // Nothing is written when no project is loaded.
            if (MyProject != null)
            {
                // The whole file size is known before writing. The zone header table is sized for
                // Zone_NbreMax zones whatever the real count. Each zone then adds one data area,
                // one record per typical day and one per event. For example, 1 zone whose 2
                // typical days hold 3 events adds Zone_DataSize + 2 * TypicalDay_DataSize + 3 *
                // Event_DataSize to the fixed part.
                uint SF = Project_HeaderSize + Zone_NbreMax * Zone_HeaderSize;
                int i, j, k;
                TypicalDayClass wTypicalDay;


                for (i = 1; i <= MyProject.ListOfZone.Count; i++)
                {
                    SF = SF + Zone_DataSize;
                    for (j = 1; j <= MyProject.ListOfZone[i - 1].ListOfTypicalDays.Count; j++)
                    {
                        SF = SF + TypicalDay_DataSize;
                        wTypicalDay = MyProject.ListOfZone[i - 1].ListOfTypicalDays[j - 1];
                        for (k = 1; k <= wTypicalDay.Events.Count; k++)
                        {
                            SF = SF + Event_DataSize;
                        }
                    }
                }

                Byte[] WriteCharTab = new Byte[SF];
                // Every byte starts as 0xFF, so unused string tails, unused parts of
                // 256-byte records and calendar days with no typical day keep that value in the
                // file.
                for (uint i2 = 1; i2 <= WriteCharTab.Length; i2++)
                {
                    WriteCharTab[i2 - 1] = 0xFF;
                }
                //Affecter les values en mémoire
                uint SFStart = 0;
                // Each header field is fixed-width because StockStringAtOffest advances SFStart by
                // the field width. The marker, version, device, name, author, date, client,
                // comments and software version therefore start at offsets 0, 4, 8, 136, 264, 392,
                // 424, 552 and 1576.
                StockStringAtOffest(ref SFStart, 4, SchedulerFileMarkerTM3, ref WriteCharTab);

                StockStringAtOffest(ref SFStart, 4, SchedulerFileVersionTM3, ref WriteCharTab);
                StockStringAtOffest(ref SFStart, 128, MyProject.Device, ref WriteCharTab);
                StockStringAtOffest(ref SFStart, 128, MyProject.Name, ref WriteCharTab);
                StockStringAtOffest(ref SFStart, 128, MyProject.Author, ref WriteCharTab);
                // The creation date is built from zero-padded parts as
                // day/month/year-hour:minute:second, which is 19 characters in a 32-byte field.
                string strDate = String.Format("{0:D2}/{1:D2}/{2:D4}-{3:D2}:{4:D2}:{5:D2}", MyProject.CreationDate.Day, MyProject.CreationDate.Month, MyProject.CreationDate.Year,
                    MyProject.CreationDate.Hour, MyProject.CreationDate.Minute, MyProject.CreationDate.Second);
                StockStringAtOffest(ref SFStart, 32, strDate, ref WriteCharTab);
                StockStringAtOffest(ref SFStart, 128, MyProject.Client, ref WriteCharTab);
                StockStringAtOffest(ref SFStart, 1024, MyProject.Comments, ref WriteCharTab);
                StockStringAtOffest(ref SFStart, 32, MyProject.SoftVersion, ref WriteCharTab);


                // The zone count byte falls at offset 1608, right after the header strings.
                // SFStart then jumps to Project_HeaderSize, where the zone header table starts, so
                // any bytes in between keep 0xFF.
                WriteCharTab[SFStart] = (byte)MyProject.ListOfZone.Count;
                SFStart++;
                SFStart = Project_HeaderSize;

                // SFStartTmp holds the absolute offset of the current zone's data area; the first
                // area follows the full Zone_NbreMax header table.
                uint SFStartTmp = Project_HeaderSize + Zone_NbreMax * Zone_HeaderSize;

                foreach (ClassZone z in MyProject.ListOfZone)
                {
                    // A zone header is the absolute offset of its data area (4 bytes), the zone
                    // color (3), a 64-byte name and a 185-byte comment. That totals 4 + 3 + 64 +
                    // 185 = 256 bytes, so consecutive headers are 256 bytes apart.
                    StockUIntAtOffest(ref SFStart, SFStartTmp, ref WriteCharTab);
                    WriteCharTab[SFStart] = z.BackGroundColor.R;
                    SFStart++;
                    WriteCharTab[SFStart] = z.BackGroundColor.G;
                    SFStart++;
                    WriteCharTab[SFStart] = z.BackGroundColor.B;
                    SFStart++;

                    StockStringAtOffest(ref SFStart, 64, z.Name, ref WriteCharTab);
                    StockStringAtOffest(ref SFStart, 185, z.Comments, ref WriteCharTab);


                    // The data area's first byte holds the typical day count. Incrementing
                    // SFStartTmp moves it onto the per-day index bytes that follow.
                    if (z.ListOfTypicalDays.Count > 0) WriteCharTab[SFStartTmp] = (byte)(z.ListOfTypicalDays.Count);
                    else WriteCharTab[SFStartTmp] = 0;
                    SFStartTmp++;

                    //Fill in here TypicalDayIndex data, day by day
                    foreach (TypicalDayClass TD in z.ListOfTypicalDays)
                    {
                        // Each date a typical day is placed on sets one index byte, at the count
                        // byte + 1 + the number of days since the 2000-01-01 base. For example,
                        // the typical day at list position 1 placed two days after the base gives
                        // ts.Days = 2, so byte data start + 1 + 2 becomes 1.
                        foreach (DateTime dt in TD.ListOfDates)
                        {
                            DateTime oldDate = new DateTime(2000, 1, 1);
                            TimeSpan ts = dt.Subtract(oldDate);
                            uint TDIndexOffset = (SFStartTmp + (uint)ts.Days);

                            // The position is looked up once per date. Only positions below 256
                            // fit in a byte, so a higher position leaves the day at 0xFF.
                            int idx = z.ListOfTypicalDays.IndexOf(TD);
                            if ((idx != -1) && (idx < 256)) WriteCharTab[TDIndexOffset] = (byte)idx;
                        }
                    }
                    
                    // The count byte was already passed, so adding Zone_DataSize - 1 lands exactly
                    // Zone_DataSize past the start of the data area, on the first typical day
                    // record.
                    SFStartTmp = SFStartTmp + Zone_DataSize - 1;

                    // The zone's event records begin right after all of its typical day records
                    // and follow the same order as the typical days.
                    uint SFStartCommand = SFStartTmp + (uint)(z.ListOfTypicalDays.Count * TypicalDay_DataSize);

                    foreach (TypicalDayClass TD in z.ListOfTypicalDays)
                    {
                        // Each typical day record is written from a copy of the offset, so the
                        // fields inside it do not move SFStartTmp. The step at the end of the loop
                        // then moves exactly 256 bytes to the next record.
                        uint SFStartTmp2 = SFStartTmp;

                        // A typical day record holds the event count (2 bytes), the first event's
                        // offset (4), the color plus a 0xFF filler (4), a 64-byte name and a
                        // 182-byte comment: 2 + 4 + 4 + 64 + 182 = 256 bytes.
                        StockUShortAtOffest(ref SFStartTmp2, (ushort)TD.Events.Count, ref WriteCharTab);

                        // This is the absolute file offset of this day's first event record, taken
                        // before SFStartCommand moves past this day's events at the end of the loop.
                        StockUIntAtOffest(ref SFStartTmp2, SFStartCommand, ref WriteCharTab);

                        WriteCharTab[SFStartTmp2] = TD.BackGroundColor.R;
                        SFStartTmp2++;
                        WriteCharTab[SFStartTmp2] = TD.BackGroundColor.G;
                        SFStartTmp2++;
                        WriteCharTab[SFStartTmp2] = TD.BackGroundColor.B;
                        SFStartTmp2++;
                        WriteCharTab[SFStartTmp2] = 0xFF;
                        SFStartTmp2++;

                        StockStringAtOffest(ref SFStartTmp2, 64, TD.Name, ref WriteCharTab);
                        StockStringAtOffest(ref SFStartTmp2, 182, TD.Comments, ref WriteCharTab);

                        //ajout de chaque commande
                        uint BlocOffset = SFStartCommand;

                        uint CmdOffset = 0;
                        foreach (MyMusicEventClass ME in TD.Events)
                        {
                            // An event is the minute of the day (2 bytes), a priority byte, two
                            // 0xFF bytes, 4 bytes per command (code, 2-byte value, option), a
                            // color (3) and a 120-byte comment. That is 128 + 4 * commands bytes,
                            // which has to fit in Event_DataSize.
                            StockUShortAtOffest(ref BlocOffset, (ushort)ME.MinuteOfTheDay, ref WriteCharTab);
                            // A priority event stores 0xFF in this byte. Any other
                            // event stores 0.
                            if (ME.Prioritary) WriteCharTab[BlocOffset] = 0xFF; else WriteCharTab[BlocOffset] = 0;
                            BlocOffset++;
                            WriteCharTab[BlocOffset] = 0xFF;
                            BlocOffset++;
                            WriteCharTab[BlocOffset] = 0xFF;
                            BlocOffset++;
                            foreach (CommandStruct cs in ME.GetCommandArray)
                            {
                                WriteCharTab[BlocOffset] = cs.code;
                                BlocOffset++;
                                StockUShortAtOffest(ref BlocOffset, cs.value, ref WriteCharTab);
                                WriteCharTab[BlocOffset] = cs.option;
                                BlocOffset++;
                            }
                            WriteCharTab[BlocOffset] = ME.BackGroundColor.R;
                            BlocOffset++;
                            WriteCharTab[BlocOffset] = ME.BackGroundColor.G;
                            BlocOffset++;
                            WriteCharTab[BlocOffset] = ME.BackGroundColor.B;
                            BlocOffset++;
                            StockStringAtOffest(ref BlocOffset, 120, ME.Comments, ref WriteCharTab);

                            // BlocOffset is recomputed from the block start rather than left where
                            // the fields ended. Every event therefore starts exactly
                            // Event_DataSize after the previous one, and unused bytes stay 0xFF;
                            // the third event, for example, starts at SFStartCommand + 2 *
                            // Event_DataSize.
                            CmdOffset = CmdOffset + Event_DataSize;
                            BlocOffset = SFStartCommand + CmdOffset;
                        }
                        // Moves past this typical day's events, so the next typical day's stored
                        // offset points at its own first event.
                        SFStartCommand = SFStartCommand + (uint)(TD.Events.Count * Event_DataSize);
                        SFStartTmp = SFStartTmp + TypicalDay_DataSize;
                    }
                    // The typical day loop has already moved past this zone's data area and typical
                    // day records; this moves past its event records, so the next zone's header
                    // points to the bytes the size loop reserved for that zone.
                    foreach (TypicalDayClass TD in z.ListOfTypicalDays)
                    {
                        SFStartTmp = SFStartTmp + (uint)(TD.Events.Count * Event_DataSize);
                    }
                }
                // The finished image is written in a single call, replacing any existing file at
                // aFileName.
                File.WriteAllBytes(aFileName, WriteCharTab);
            }
        }

        /// <summary>
        /// Writes a fixed-width text field. Each char is cast to byte, keeping only its low 8 bits;
        /// at most aBreakValue chars are written and no terminator is added, but the offset always
        /// advances by aBreakValue. For example, "AB" in a 4-byte field at offset 8 fills bytes 8
        /// and 9, leaves 10 and 11 untouched and returns offset 12. A null string throws when
        /// enumerated.
        /// </summary>
        private void StockStringAtOffest(ref uint aStartOffset, uint aBreakValue, string aStr, ref byte[] aWriteCharTab)
        {
            uint CharIndex = 0;
            foreach (char caractere in aStr)
            {
                aWriteCharTab[aStartOffset + CharIndex] = (byte)caractere;
                CharIndex++;
                if (CharIndex == aBreakValue)
                {
                    break;
                }
            }
            aStartOffset = aStartOffset + aBreakValue;
        }

        /// <summary>
        /// Stores the value in TypeIntToWord and writes its HLSB then LLSB bytes, advancing the
        /// offset by 2. The byte order in the file is thus set by that type's fields.
        /// </summary>
        private void StockUShortAtOffest(ref uint aStartOffset,ushort aValue,ref byte[] aWriteCharTab)
        {
            TypeIntToWord TabValue = new TypeIntToWord();

            TabValue.Value = aValue;
            aWriteCharTab[aStartOffset] = TabValue.HLSB;
            aStartOffset++;
            aWriteCharTab[aStartOffset] = TabValue.LLSB;
            aStartOffset++;
        }
        /// <summary>
        /// Same as StockUShortAtOffest, but the two bytes are written in the opposite order.
        /// </summary>
        private void StockInvertUShortAtOffest(ref uint aStartOffset, ushort aValue, ref byte[] aWriteCharTab)
        {
            TypeIntToWord TabValue = new TypeIntToWord();

            TabValue.Value = aValue;
            aWriteCharTab[aStartOffset] = TabValue.LLSB;
            aStartOffset++;
            aWriteCharTab[aStartOffset] = TabValue.HLSB;
            aStartOffset++;
        }
        /// <summary>
        /// Writes four bytes through TypeIntToWord and advances the offset by 4. In this file it
        /// stores the absolute offsets in zone headers and typical day records.
        /// </summary>
        private void StockUIntAtOffest(ref uint aStartOffset, uint aValue, ref byte[] aWriteCharTab)
        {
            TypeIntToWord TabValue = new TypeIntToWord();

            TabValue.Value = aValue;
            aWriteCharTab[aStartOffset] = TabValue.HMSB;
            aStartOffset++;
            aWriteCharTab[aStartOffset] = TabValue.LMSB;
            aStartOffset++;

            aWriteCharTab[aStartOffset] = TabValue.HLSB;
            aStartOffset++;
            aWriteCharTab[aStartOffset] = TabValue.LLSB;
            aStartOffset++;

        }
        #endregion

        #region Config File
        /// <summary>
        /// Settings are plain lines that OpenConfig reads back by position. The file starts with
        /// the marker plus version, an identity line and the assembly version; each section then
        /// has three heading lines (stars, title, stars) and its value. File.CreateText overwrites
        /// an existing file.
        /// </summary>
        private void SaveConfig(string ConfigFileName)
        {
            using (StreamWriter writer = File.CreateText(ConfigFileName))
            {
                writer.WriteLine(ConfigFileMarker + FileConfigVersion);
                writer.WriteLine(ConfigFileIdentify);
                writer.WriteLine(Assembly.GetExecutingAssembly().GetName().Version.ToString());
                writer.WriteLine("************");
                writer.WriteLine("UI Language");
                writer.WriteLine("************");
                // The language is stored as the UILanguages value's hash code. OpenConfig reads it
                // back with Convert.ToInt32 and a cast, so the two must agree.
                writer.WriteLine(Convert.ToString(UISelectedLanguage.GetHashCode()));
                writer.WriteLine("************");
                writer.WriteLine("Last Project File Opened");
                writer.WriteLine("************");
                writer.WriteLine(ProjectFilePath);
                writer.WriteLine("************");
                writer.WriteLine("List Of Last Project File Opened");
                writer.WriteLine("************");
                // Exactly LastProjectFilesListMax lines are always written, last list entry first,
                // with empty lines for missing entries. For example, with a maximum of 5 and two
                // entries, the file gets three empty lines, then entry 1, then entry 0.
                for (int i=LastProjectFilesListMax ; i>0 ; i--)
                {
                    if (i > LastProjectFilesList.Count) writer.WriteLine("");
                    else writer.WriteLine(LastProjectFilesList[i-1]);
                }
            }
        }

        /// <summary>
        /// Reads settings written by SaveConfig. A missing file gives ERROR_NO_EXIST. A first line
        /// without ConfigFileMarker gives ERROR_NO_COMPATIBLE_FILE, and one without
        /// FileConfigVersion gives ERROR_VERSION. Both are substring checks, and nothing is loaded
        /// in these cases.
        /// </summary>
        private OpenFileError OpenConfig(string ConfigFileName)
        {
            OpenFileError OpenErr = OpenFileError.NO_ERROR;

            if (File.Exists(ConfigFileName))
            {
                string line = "";
                using (StreamReader reader = File.OpenText(ConfigFileName))
                {
                    line = reader.ReadLine();
                    if (line.IndexOf(ConfigFileMarker) != -1)
                    {
                        if (line.IndexOf(FileConfigVersion) != -1)
                        {
                            // Skips the identity and assembly version lines, then the three
                            // language heading lines, matching the order used by SaveConfig.
                            line = reader.ReadLine();
                            line = reader.ReadLine();
                            reader.ReadLine(); reader.ReadLine(); reader.ReadLine();
                            line = reader.ReadLine();
                            UISelectedLanguage = (UILanguages)Convert.ToInt32(line);
                            // The last-project and recent-list sections are each read only if more
                            // lines remain. A file that ends after the language keeps the current
                            // ProjectFilePath and list.
                            if (!reader.EndOfStream)
                            {
                                reader.ReadLine(); reader.ReadLine(); reader.ReadLine();
                                ProjectFilePath = reader.ReadLine();
                            }
                            if (!reader.EndOfStream)
                            {
                                reader.ReadLine(); reader.ReadLine(); reader.ReadLine();
                                // Reads the fixed count of lines in file order and passes each
                                // non-empty one to AddLastProjectFilesList, skipping the padding
                                // lines SaveConfig writes.
                                for (int i=1 ; i<=LastProjectFilesListMax ; i++)
                                {
                                    line = reader.ReadLine();
                                    if (line != "") AddLastProjectFilesList(line);
                                }
                            }
                        }
                        else
                        {
                            OpenErr = OpenFileError.ERROR_VERSION;
                        }
                    }
                    else
                    {
                        OpenErr = OpenFileError.ERROR_NO_COMPATIBLE_FILE;
                    }
                }
            }
            else
            {
                OpenErr = OpenFileError.ERROR_NO_EXIST;
            }
            return OpenErr;
        }
        #endregion

        /// <summary>
        /// Relabels menus, toolbar buttons, tab pages and the custom controls from AppText, then
        /// repaints the form. In the language menu handler it runs after SetLanguageOption has set
        /// the thread's UI culture.
        /// </summary>
        private void SetLanguageToUI()
        {
            //menus
            fileToolStripMenuItem.Text = AppText.StringMainMenuFile01;
            nouveauProjetToolStripMenuItem1.Text = AppText.StringMainMenuFile02;
            projectPropertiesToolStripMenuItem.Text = AppText.StringMainMenuFile03;
            ouvrirToolStripMenuItem1.Text = AppText.StringMainMenuFile04;
            enregistrerToolStripMenuItem1.Text = AppText.StringMainMenuFile05;
            enregistrerSousToolStripMenuItem1.Text = AppText.StringMainMenuFile06;
            quitterToolStripMenuItem1.Text = AppText.StringMainMenuFile07;
            editToolStripMenuItem.Text = AppText.StringMainMenuEdit01;
            // The chained assignment gives the menu item and its toolbar button the same text.
            undoToolStripMenuItem.Text = UndoStripButton.Text = AppText.StringMainMenuEdit02;
            redoToolStripMenuItem.Text = RedoStripButton.Text = AppText.StringMainMenuEdit03;
            addNewTypicalDayToolStripMenuItem.Text = AppText.StringMainMenuEdit04;
            deleteSelectedTypicalDayToolStripMenuItem.Text = AppText.StringMainMenuEdit05;
            editTypicalDayToolStripMenuItem.Text = AppText.StringMainMenuEdit06;
            placeSelectedTypicalDAyInCalendarToolStripMenuItem.Text = AppText.StringMainMenuEdit07;
            toolStripMenuItemTypicalDayUp.Text = AppText.StringMainMenuEdit25;
            toolStripMenuItemTypicalDayDown.Text = AppText.StringMainMenuEdit26;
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
            previousYearsToolStripMenuItem.ShortcutKeyDisplayString = AppText.StringMainMenuShortCut01;
            nextYearsToolStripMenuItem.ShortcutKeyDisplayString = AppText.StringMainMenuShortCut02;
            deleteEventToolStripMenuItem.ShortcutKeyDisplayString = AppText.StringMainMenuShortCut03;
            deleteTypcialDayInSelectedDateToolStripMenuItem.ShortcutKeyDisplayString = AppText.StringMainMenuShortCut03;
            cutToolStripMenuItem.Text = AppText.StringMainMenuEdit19;
            copyToolStripMenuItem.Text = AppText.StringMainMenuEdit20;
            pasteToolStripMenuItem.Text = AppText.StringMainMenuEdit21;
            eventUpToolStripMenuItem.Text = AppText.StringMainMenuEdit22;
            eventDownToolStripMenuItem.Text = AppText.StringMainMenuEdit23;
            hTMLViewToolStripMenuItem.Text = AppText.StringMainMenuEdit24;
            optionsToolStripMenuItem.Text = AppText.StringMainMenuOptions01;
            viewToolStripMenuItem.Text = AppText.StringMainMenuOptions09;
            ToolStripMenuItemViewTypicalDay.Text = AppText.StringMainMenuOptions10;
            ToolStripMenuItemViewCalendar.Text = AppText.StringMainMenuOptions11;
            DisplayEventPropertiesToolStripMenuItem.Text = AppText.StringMainMenuOptions12;
            languesToolStripMenuItem.Text = AppText.StringMainMenuOptions02;
            defaultToolStripMenuItem.Text = AppText.StringMainMenuOptions03;
            englishToolStripMenuItem.Text = AppText.StringMainMenuOptions04;
            francaisToolStripMenuItem.Text = AppText.StringMainMenuOptions05;
            aideToolStripMenuItem.Text = AppText.StringMainMenuHelp01;
            aProposDeToolStripMenuItem2.Text = AppText.StringMainMenuHelp02 + " " + AssemblyTitle;
            iDALHomePageToolStripMenuItem.Text = AppText.StringMainMenuHelp03;
            contactTechnicalSupportToolStripMenuItem.Text = AppText.StringMainMenuHelp04;

            //tool bar
            NewProjecttoolStripButton.Text = AppText.StringMainToolBar01;
            OpentoolStripButton.Text = AppText.StringMainToolBar02;
            SavetoolStripButton.Text = AppText.StringMainToolBar03;
            UndoStripButton.Text = AppText.StringMainMenuEdit02;
            RedoStripButton.Text = AppText.StringMainMenuEdit03;
            toolStripButtonCut.Text = AppText.StringMainMenuEdit19;
            toolStripButtonCopy.Text = AppText.StringMainMenuEdit20;
            toolStripButtonPaste.Text = AppText.StringMainMenuEdit21;

            //central
            tabControl1.TabPages[0].Text = AppText.StringCentralToolBar03;
            tabControl1.TabPages[1].Text = AppText.StringCentralToolBar04;

            toolStripButtonAddTypicalDay.Text = AppText.StringTypicalDayList02;
            toolStripButtonDeleteTypcialDay.Text = AppText.StringTypicalDayList03;
            toolStripButtonEdit.Text = AppText.StringTypicalDayList04;
            toolStripButtonAddInMultiCalendar.Text = AppText.StringTypicalDayList05;
            toolStripButtonTypicalDayUp.Text = AppText.StringTypicalDayList09;
            toolStripButtonTypicalDayDown.Text = AppText.StringTypicalDayList10;

            toolStripButtonAddEvent.Text = AppText.StringDailyList04;
            toolStripButtonDeleteEvent.Text = AppText.StringDailyList05;
            toolStripButtonEditEvent.Text = AppText.StringDailyList06;
            toolStripButtonGenerateEvent.Text = AppText.StringDailyList07;
            EventUptoolStripButton.Text = AppText.StringDailyList12;
            EventDowntoolStripButton.Text = AppText.StringDailyList13;
            toolStripButtonHTML.Text = AppText.StringDailyList14;
            toolStripButtonZoomLess.Text = AppText.StringDailyList08;
            toolStripButtonZoomMore.Text = AppText.StringDailyList09;


            toolStripButtonPreviousYear.Text = AppText.StringMultiCalendarToolBar01;
            toolStripButtonNextYear.Text = AppText.StringMultiCalendarToolBar02;
            toolStripButtonDeleteTypcialDayInMC.Text = AppText.StringMultiCalendarToolBar03;
            toolStripButtonRepeat.Text = AppText.StringMultiCalendarToolBar04;
            

            //custom calendar
            customMultiCalendar1.SetUILanguage(UISelectedLanguage);
            customDailyScheduler1.SetUILanguage();
            customTypicalDayList1.SetUILanguage();

            this.Refresh();
        }
        /// <summary>
        /// Syncs the language menu check marks with UISelectedLanguage: all items are unchecked
        /// first, then one is checked. Any value other than English or French, including GERMAN,
        /// ITALIAN and SPANISH, checks the Default item.
        /// </summary>
        private void SetConfigOptions()
        {
            int i;

            for (i = 1; i <= languesToolStripMenuItem.DropDownItems.Count; i++)
            {
                ((ToolStripMenuItem)languesToolStripMenuItem.DropDownItems[i-1]).Checked = false;
            }

            switch (UISelectedLanguage)
            {
                case UILanguages.ENGLISH:
                    englishToolStripMenuItem.Checked = true;
                    break;
                case UILanguages.FRENCH:
                    francaisToolStripMenuItem.Checked = true;
                    break;
                case UILanguages.DEFAULT:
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
        /// Assigne les dictionnaires de langages.
        /// </summary>
        private void SetLanguageOption()
        {
            // Sets the current thread's UI culture from UISelectedLanguage by numeric culture
            // identifier. DEFAULT and unlisted values build a culture from the name of the current
            // formatting culture, so the UI follows the regional setting.
            switch (UISelectedLanguage)
            {
                case UILanguages.ENGLISH:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(9);
                    break;
                case UILanguages.FRENCH:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(12);
                    break;
                case UILanguages.GERMAN:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(7);
                    break;
                case UILanguages.ITALIAN:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(16);
                    break;
                case UILanguages.SPANISH:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(10);
                    break;
                case UILanguages.DEFAULT:
                default:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(CultureInfo.CurrentCulture.Name);
                    break;
            }
        }

        /// <summary>
        /// Language menu click handler. It clears all check marks, checks the clicked item and
        /// reads the language from its Tag, which must convert to an int matching a UILanguages
        /// value. SetLanguageOption runs before SetLanguageToUI, and this handler does not write
        /// the settings file itself.
        /// </summary>
        private void defaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i;
            for (i = 1; i <= languesToolStripMenuItem.DropDownItems.Count; i++)
            {
                ((ToolStripMenuItem)languesToolStripMenuItem.DropDownItems[i - 1]).Checked = false;
            }
            ((ToolStripMenuItem)sender).Checked = true;
            UISelectedLanguage = (UILanguages)Convert.ToInt32(((ToolStripMenuItem)sender).Tag);

            SetLanguageOption();
            SetLanguageToUI();
        }
    }
}
