/*
 * Drives the main window's command state and loads project data from binary scheduler files.
 * AffectStateOfInterface first disables every edit, clipboard, navigation and recent-file command,
 * then turns commands back on from the project, the undo history, the selected tab, the current
 * selections and the clipboard contents. It calls three helpers that each set toolbar buttons for
 * one view, and then copies those button states to the matching menu items. The reader methods
 * share a running byte offset passed by ref, which walks fixed-width text and integer fields in a
 * byte array loaded from disk. OpenTM3SchedulerFile uses them to rebuild zones, typical days,
 * events and per-day assignments, and the remaining handlers forward menu clicks to the views.
 */
using System;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace WindowsFormsApplication1
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Recomputes the window title and the Enabled, Visible and Text state of every command
        /// from current data. It is written to be called again after any change, because each run
        /// starts from a fully disabled state.
        /// </summary>
        public void AffectStateOfInterface()
        {
            // An empty path gives the plain title, or the title with the new-project name if a
            // project is open. A saved project shows its file name without the folder.
            if (this.ProjectFilePath == "")
            {
                if (MyProject != null)
                    this.Text = this.AssemblyTitle + " - " + AppText.StringNewProjectName;
                else this.Text = this.AssemblyTitle;
            }
            else this.Text = this.AssemblyTitle + " - " + Path.GetFileName(this.ProjectFilePath);

            // Undo and redo labels are reset to their base text here because they get the history
            // entry name appended further down. Without this reset, each call would add another
            // suffix to the label.
            UndoStripButton.Enabled = undoToolStripMenuItem.Enabled = RedoStripButton.Enabled = redoToolStripMenuItem.Enabled = false;
            UndoStripButton.Text = undoToolStripMenuItem.Text = AppText.StringMainMenuEdit02;
            RedoStripButton.Text = redoToolStripMenuItem.Text = AppText.StringMainMenuEdit03;

            // Every command is disabled first. The helper methods only enable buttons when their
            // tab is selected or their data exists, and in other cases they leave the buttons
            // untouched, so this blanket reset gives the buttons for inactive views their correct
            // off state.
            cutToolStripMenuItem.Enabled = false;
            toolStripButtonCut.Enabled = false;
            copyToolStripMenuItem.Enabled = false;
            toolStripButtonCopy.Enabled = false;
            pasteToolStripMenuItem.Enabled = false ;
            toolStripButtonPaste.Enabled = false;
            toolStripButtonAddTypicalDay.Enabled = false;
            toolStripButtonDeleteTypcialDay.Enabled = false;
            toolStripButtonEdit.Enabled = false;
            toolStripButtonAddInMultiCalendar.Enabled = false;
            toolStripButtonTypicalDayUp.Enabled = false;
            toolStripButtonTypicalDayDown.Enabled = false;
            toolStripButtonAddEvent.Enabled = false;
            toolStripButtonDeleteEvent.Enabled = false;
            toolStripButtonEditEvent.Enabled = false;
            toolStripButtonGenerateEvent.Enabled = false;
            EventUptoolStripButton.Enabled = false;
            EventDowntoolStripButton.Enabled = false;
            toolStripButtonHTML.Enabled = false;
            toolStripButtonZoomMore.Enabled = false;
            toolStripButtonZoomLess.Enabled = false;
            toolStripButtonNextYear.Enabled = false;
            toolStripButtonPreviousYear.Enabled = false;
            toolStripButtonDeleteTypcialDayInMC.Enabled = false ;
            toolStripButtonRepeat.Enabled = false;
            toolStripDropDownButtonDates.Enabled = false;
            // The five recent-file items and their separator are hidden here and then shown one by
            // one for each list entry that exists. Only the first five entries of
            // LastProjectFilesList can appear.
            toolStripMenuItemFile1.Visible = false;
            toolStripMenuItemFile2.Visible = false;
            toolStripMenuItemFile3.Visible = false;
            toolStripMenuItemFile4.Visible = false;
            toolStripMenuItemFile5.Visible = false;
            toolStripSeparator3.Visible = false;
            // With three recent files, items 1 to 3 get the paths at indices 0 to 2 and are shown.
            // Items 4 and 5 stay hidden.
            if (this.LastProjectFilesList.Count>0)
            {
                toolStripSeparator3.Visible = true;
                if (this.LastProjectFilesList.Count> 0)
                {
                    toolStripMenuItemFile1.Text = this.LastProjectFilesList[0];
                    toolStripMenuItemFile1.Visible = true;
                }
                if (this.LastProjectFilesList.Count> 1)
                {
                    toolStripMenuItemFile2.Text = this.LastProjectFilesList[1];
                    toolStripMenuItemFile2.Visible = true;
                }
                if (this.LastProjectFilesList.Count > 2)
                {
                    toolStripMenuItemFile3.Text = this.LastProjectFilesList[2];
                    toolStripMenuItemFile3.Visible = true;
                }
                if (this.LastProjectFilesList.Count > 3)
                {
                    toolStripMenuItemFile4.Text = this.LastProjectFilesList[3];
                    toolStripMenuItemFile4.Visible = true;
                }
                if (this.LastProjectFilesList.Count > 4)
                {
                    toolStripMenuItemFile5.Text = this.LastProjectFilesList[4];
                    toolStripMenuItemFile5.Visible = true;
                }
            }          

            // Project-level commands depend only on whether a project is open. The editing views
            // also need at least one zone, which is checked below.
            if (MyProject != null)
            {
                SavetoolStripButton.Enabled = true;
                projectPropertiesToolStripMenuItem.Enabled = true;
                enregistrerToolStripMenuItem1.Enabled = true;
                enregistrerSousToolStripMenuItem1.Enabled = true;
                editToolStripMenuItem.Enabled = true;
                addNewTypicalDayToolStripMenuItem.Enabled = true;
                addNewEventToolStripMenuItem.Enabled = true;

                // UNDO/REDO
                if (UndoRedoList != null && UndoRedoIndex != null)
                {
                    // Undo is possible when the current history entry is not the first one, and
                    // its label names the current entry. With three entries and the current one at
                    // index 1, both undo and redo are enabled. At index 0 only redo is enabled.
                    if (UndoRedoList.IndexOf(UndoRedoIndex)>0)
                    {
                        UndoStripButton.Enabled = undoToolStripMenuItem.Enabled = true; 
                        UndoStripButton.Text = undoToolStripMenuItem.Text = UndoStripButton.Text + " (" + UndoRedoIndex.Name + ")";
                    }

                    // Redo is possible when a later entry exists, and its label names that next
                    // entry, the one a redo would move to.
                    if (UndoRedoList.IndexOf(UndoRedoIndex) < UndoRedoList.Count - 1)
                    {
                        RedoStripButton.Enabled = redoToolStripMenuItem.Enabled = true;
                        RedoStripButton.Text = redoToolStripMenuItem.Text = RedoStripButton.Text + " (" + UndoRedoList[UndoRedoList.IndexOf(UndoRedoIndex)+1].Name + ")";
                    }
                }

                // The three custom views are enabled only when the project has at least one zone.
                // With zero zones they are all disabled.
                if (this.MyProject.ListOfZone.Count > 0)
                {
                    customDailyScheduler1.Enabled = true;
                    customTypicalDayList1.Enabled = true;
                    customMultiCalendar1.Enabled = true;

                    // The helper sets the toolbar buttons first, and the menu items then copy
                    // those states. Calling the helper after this copying would leave the menu out
                    // of step with the toolbar.
                    AffectStateOfInterfaceTypicalDayListTools();
                    addNewTypicalDayToolStripMenuItem.Enabled = toolStripButtonAddTypicalDay.Enabled;
                    deleteSelectedTypicalDayToolStripMenuItem.Enabled = toolStripButtonDeleteTypcialDay.Enabled;
                    editTypicalDayToolStripMenuItem.Enabled = toolStripButtonEdit.Enabled;
                    placeSelectedTypicalDAyInCalendarToolStripMenuItem.Enabled = toolStripButtonAddInMultiCalendar.Enabled;
                    toolStripMenuItemTypicalDayUp.Enabled = toolStripButtonTypicalDayUp.Enabled;
                    toolStripMenuItemTypicalDayDown.Enabled = toolStripButtonTypicalDayDown.Enabled;

                    // The calendar helper changes buttons only while the calendar tab is selected.
                    // On other tabs these menu items take the false state set at the top.
                    AffectStateOfInterfaceCustomMultiCalendar();
                    deleteTypcialDayInSelectedDateToolStripMenuItem.Enabled = toolStripButtonDeleteTypcialDayInMC.Enabled;
                    repeatDateToolStripMenuItem.Enabled = toolStripButtonRepeat.Enabled;
                    previousYearsToolStripMenuItem.Enabled = toolStripButtonPreviousYear.Enabled;
                    nextYearsToolStripMenuItem.Enabled = toolStripButtonNextYear.Enabled;
                    
                    // The daily scheduler helper does the same for the events tab. This includes
                    // the zoom and HTML buttons mirrored below.
                    AffectStateOfInterfaceDailySchedulerTools() ;
                    addNewEventToolStripMenuItem.Enabled = toolStripButtonAddEvent.Enabled;
                    deleteEventToolStripMenuItem.Enabled = toolStripButtonDeleteEvent.Enabled;
                    editEventToolStripMenuItem.Enabled = toolStripButtonEditEvent.Enabled;
                    repeatEventToolStripMenuItem.Enabled = toolStripButtonGenerateEvent.Enabled;
                    zoomToolStripMenuItemZoomMore.Enabled = toolStripButtonZoomMore.Enabled;
                    zoomToolStripMenuItemZoomLess.Enabled = toolStripButtonZoomLess.Enabled;
                    hTMLViewToolStripMenuItem.Enabled = toolStripButtonHTML.Enabled;
                    eventUpToolStripMenuItem.Enabled = EventUptoolStripButton.Enabled;
                    eventDownToolStripMenuItem.Enabled = EventDowntoolStripButton.Enabled;

                    // Cut and copy act on an event only while the events tab is shown, but they
                    // act on a selected typical day whatever tab is shown.
                    if ((customDailyScheduler1.SelectedEvent != null && this.tabControl1.SelectedTab == tabPageEvents) || this.customTypicalDayList1.SelectedTypicalDay != null)
                    {
                        cutToolStripMenuItem.Enabled = true;
                        toolStripButtonCut.Enabled = true;
                        copyToolStripMenuItem.Enabled = true;
                        toolStripButtonCopy.Enabled = true;
                    }

                    object lClipBoardText = null;
                    // Pasting an event needs a target typical day open in the daily scheduler on
                    // the events tab. Paste is enabled only if the event data on the clipboard
                    // deserializes to a non-null object.
                    if (this.customDailyScheduler1.MyTypicalDay != null && this.tabControl1.SelectedTab == tabPageEvents)
                    {
                        if (Clipboard.ContainsData(ClipBoardType.EVENT.ToString()))
                        {
                            lClipBoardText = Clipboard.GetData(ClipBoardType.EVENT.ToString());
                            MyMusicEventClass lEvent = (MyMusicEventClass)DeSerialize((string)lClipBoardText);
                            if (lEvent != null)
                            {
                                pasteToolStripMenuItem.Enabled = true;
                                toolStripButtonPaste.Enabled = true;
                            }
                        }
                    }

                    // Typical day data on the clipboard enables paste on any tab, using the same
                    // non-null deserialization test.
                    if (Clipboard.ContainsData(ClipBoardType.TYPICALDAY.ToString()))
                    {
                        lClipBoardText = Clipboard.GetData(ClipBoardType.TYPICALDAY.ToString());
                        TypicalDayClass lTypicalDay = (TypicalDayClass)DeSerialize((string)lClipBoardText);
                        if (lTypicalDay != null)
                        {
                            pasteToolStripMenuItem.Enabled = true;
                            toolStripButtonPaste.Enabled = true;
                        }
                    }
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
                // With no project open, the file and edit commands and all three views are
                // disabled. The per-view buttons keep the false state set earlier.
                SavetoolStripButton.Enabled = false;
                projectPropertiesToolStripMenuItem.Enabled = false;
                enregistrerToolStripMenuItem1.Enabled = false;
                enregistrerSousToolStripMenuItem1.Enabled = false;
                editToolStripMenuItem.Enabled = false;
                addNewTypicalDayToolStripMenuItem.Enabled = false;
                addNewEventToolStripMenuItem.Enabled = false;
                this.customDailyScheduler1.Enabled = false;
                this.customTypicalDayList1.Enabled = false;
                this.customMultiCalendar1.Enabled = false;
            }

            return;
        }

        //DEF: AffectStateOfInterfaceTypicalDayListTools
        public void AffectStateOfInterfaceTypicalDayListTools()
        {
            if (this.MyProject != null)
            {
                if (this.MyProject.ListOfZone.Count > 0)
                {
                    if (this.customTypicalDayList1.ListOfTypicalDays != null)
                    {
                        // Adding is allowed while the list holds fewer than TypicalDayMax entries.
                        // At the maximum, the add button is disabled.
                        if (customTypicalDayList1.ListOfTypicalDays.Count < customTypicalDayList1.TypicalDayMax)
                            toolStripButtonAddTypicalDay.Enabled = true;
                        else toolStripButtonAddTypicalDay.Enabled = false;
                        if (customTypicalDayList1.SelectedTypicalDay != null)
                        {
                            toolStripButtonDeleteTypcialDay.Enabled = true;
                            toolStripButtonEdit.Enabled = true;
                            // Move up needs a day above the selection and move down needs one
                            // below it. With three days and the selection at index 0, up is
                            // disabled and down is enabled. At index 2, the reverse is true.
                            if (customTypicalDayList1.ListOfTypicalDays.IndexOf(customTypicalDayList1.SelectedTypicalDay) - 1 >=0)
                            {
                                toolStripButtonTypicalDayUp.Enabled = true;
                            }
                            else
                            {
                                toolStripButtonTypicalDayUp.Enabled = false;
                            }
                            if (customTypicalDayList1.ListOfTypicalDays.IndexOf(customTypicalDayList1.SelectedTypicalDay) + 1 <customTypicalDayList1.ListOfTypicalDays.Count)
                            {
                                toolStripButtonTypicalDayDown.Enabled = true;
                            }
                            else
                            {
                                toolStripButtonTypicalDayDown.Enabled = false;
                            }
                        }
                        else
                        {
                            toolStripButtonDeleteTypcialDay.Enabled = false;
                            toolStripButtonEdit.Enabled = false;
                            toolStripButtonTypicalDayUp.Enabled = false;
                            toolStripButtonTypicalDayDown.Enabled = false;
                        }

                        // Placing a typical day in the calendar needs both a selected day and a
                        // calendar linked to the list.
                        if (customTypicalDayList1.SelectedTypicalDay != null && customTypicalDayList1.CustomMultiCalendar != null)
                        {
                            toolStripButtonAddInMultiCalendar.Enabled = true;
                        }
                        else toolStripButtonAddInMultiCalendar.Enabled = false;
                    }
                    else
                    {
                        // Without a list, every list command is disabled, including add.
                        toolStripButtonDeleteTypcialDay.Enabled = false;
                        toolStripButtonAddTypicalDay.Enabled = false;
                        this.toolStripButtonAddInMultiCalendar.Enabled = false;
                        this.toolStripButtonEdit.Enabled = false;
                        toolStripButtonTypicalDayUp.Enabled = false;
                        toolStripButtonTypicalDayDown.Enabled = false;
                    }
                }
            }
        }

        //DEF: AffectStateOfInterfaceDailySchedulerTools
        public void AffectStateOfInterfaceDailySchedulerTools()
        {
            // Sets the daily scheduler buttons, but only while the events tab is selected. On
            // other tabs the buttons are left as they were.
            if (this.tabControl1.SelectedTab == this.tabPageEvents)
            {
                if (customDailyScheduler1.MyTypicalDay != null)
                {
                    toolStripButtonHTML.Enabled = true;
                    // A day accepts new events while its event count is below
                    // CustomDailyScheduler.NumMaxOfEventByDay.
                    if (customDailyScheduler1.MyTypicalDay.Events.Count < CustomDailyScheduler.NumMaxOfEventByDay)
                        toolStripButtonAddEvent.Enabled = true;
                    else toolStripButtonAddEvent.Enabled = false;
                    if (customDailyScheduler1.InternalSelectedEvent != null)
                    {
                        toolStripButtonDeleteEvent.Enabled = true;
                        toolStripButtonGenerateEvent.Enabled = true;
                        toolStripButtonEditEvent.Enabled = true;
                        // An event's minute runs from 0 to 1439 across the 1440 minutes of a day.
                        // It can move earlier only above minute 0 and later only below minute
                        // 1439.
                        if (customDailyScheduler1.InternalSelectedEvent.MinuteOfTheDay > 0)
                            EventUptoolStripButton.Enabled = true;
                        else EventUptoolStripButton.Enabled = false;
                        if (customDailyScheduler1.InternalSelectedEvent.MinuteOfTheDay < 1439)
                            EventDowntoolStripButton.Enabled = true;
                        else EventDowntoolStripButton.Enabled = false;
                   }
                   else
                   {
                       toolStripButtonDeleteEvent.Enabled = false;
                       toolStripButtonGenerateEvent.Enabled = false;
                       toolStripButtonEditEvent.Enabled = false;
                       EventUptoolStripButton.Enabled = false ;
                       EventDowntoolStripButton.Enabled = false ;
                   }
                }
                else 
                {
                    toolStripButtonAddEvent.Enabled = false;
                    toolStripButtonDeleteEvent.Enabled = false;
                    toolStripButtonGenerateEvent.Enabled = false;
                    toolStripButtonEditEvent.Enabled = false;
                    EventUptoolStripButton.Enabled = false;
                    EventDowntoolStripButton.Enabled = false;
                    toolStripButtonHTML.Enabled = false;
                }

                // ZoomFactorRef is treated as running from 1 to the length of ZoomMainPeriodTab.
                // Zoom less is possible below the upper bound and zoom more above 1. These two
                // buttons are set even when no typical day is open.
                if (customDailyScheduler1.ZoomFactorRef < customDailyScheduler1.ZoomMainPeriodTab.Length)
                    toolStripButtonZoomLess.Enabled = true;
                else toolStripButtonZoomLess.Enabled = false;
                if (customDailyScheduler1.ZoomFactorRef > 1)
                    toolStripButtonZoomMore.Enabled = true;
                else toolStripButtonZoomMore.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the calendar buttons, but only while the calendar tab is selected. The year buttons
        /// keep StartCalendar.Year within MinYear and MaxYear.
        /// </summary>
        public void AffectStateOfInterfaceCustomMultiCalendar()
        {
            if (this.tabControl1.SelectedTab == this.tabPageCalendar)
            {
                if (this.customMultiCalendar1.StartCalendar.Year < customMultiCalendar1.MaxYear)
                    toolStripButtonNextYear.Enabled = true;
                else toolStripButtonNextYear.Enabled = false;
                if (this.customMultiCalendar1.StartCalendar.Year > customMultiCalendar1.MinYear)
                    toolStripButtonPreviousYear.Enabled = true;
                else toolStripButtonPreviousYear.Enabled = false;
                // Repeat is always available on the calendar tab. Deleting a typical day from
                // dates needs at least one selected date, and a null list counts as none.
                toolStripButtonRepeat.Enabled = true;
                if (customMultiCalendar1.ListOfSelectedDates != null)
                {
                    if (customMultiCalendar1.ListOfSelectedDates.Count > 0)
                        toolStripButtonDeleteTypcialDayInMC.Enabled = true;
                    else toolStripButtonDeleteTypcialDayInMC.Enabled = false ;
                }
                else 
                { 
                toolStripButtonDeleteTypcialDayInMC.Enabled = false ; 
                }

                // The dates drop-down shows the first displayed year as its text.
                customMultiCalendar1.ShowSelectedDateNumber();
                toolStripDropDownButtonDates.Enabled = true;
                toolStripDropDownButtonDates.Text = this.customMultiCalendar1.StartCalendar.Year.ToString(); 
            }
        }

        /// <summary>
        /// Switching the tab is enough to change views. The menu handlers below call this before
        /// acting on the daily scheduler.
        /// </summary>
        private void toolStripButtonDayView_Click(object sender, System.EventArgs e)
        {
            this.tabControl1.SelectedTab = this.tabPageEvents;
        }

        private void toolStripButtonCalendarView_Click(object sender, System.EventArgs e)
        {
            this.tabControl1.SelectedTab = this.tabPageCalendar;
        }

        private void projectPropertiesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ShowPropertiesBox();
        }

        /// <summary>
        /// Reads a fixed-width text field of aBreakValue bytes starting at aStartOffset. Each byte
        /// becomes one char with the same code, in the range 0 to 255. The offset always advances
        /// by the full width, even after trimming, so the next field is read from the right place.
        /// A field that runs past the end of the array throws IndexOutOfRangeException, and the
        /// calling readers catch it.
        /// </summary>
        private string ReadStringInByteTabAtOffset(ref uint aStartOffset, uint aBreakValue, byte[] aTabOfByte)
        {
            string lStringRead = "";
            for (uint lByteIndex = 0; lByteIndex < aBreakValue; lByteIndex++)
            {
                lStringRead += ((char)aTabOfByte[aStartOffset+lByteIndex]).ToString(); 
            }
            aStartOffset = aStartOffset + aBreakValue;

            // Padding bytes of 0xFF cast to the char 'ÿ', and they are stripped from both ends. An
            // 8-byte field holding "ABC" followed by five 0xFF bytes returns "ABC", and the offset
            // moves forward by 8.
            lStringRead = lStringRead.Trim(new char[] {'ÿ'});

            return lStringRead;
        }

        /// <summary>
        /// Reads four bytes and advances the offset by 4. The bytes go in file order into HMSB,
        /// LMSB, HLSB and LLSB, and the combined Value is returned.
        /// </summary>
        private uint ReadUIntAtOffest(ref uint aStartOffset, byte[] aTabOfByte)
        {
            uint lResult = 0;
            TypeIntToWord lInterValue = new TypeIntToWord();

            lInterValue.HMSB = aTabOfByte[aStartOffset]; aStartOffset++;
            lInterValue.LMSB = aTabOfByte[aStartOffset]; aStartOffset++;
            lInterValue.HLSB = aTabOfByte[aStartOffset]; aStartOffset++;
            lInterValue.LLSB = aTabOfByte[aStartOffset]; aStartOffset++;
            lResult = lInterValue.Value;

            return lResult;
        }

        /// <summary>
        /// Reads a two-byte field and advances the offset by 2. The two upper parts are set to
        /// zero, and the first byte goes into HLSB and the second into LLSB.
        /// </summary>
        private UInt16 ReadUShortAtOffest(ref uint aStartOffset, byte[] aTabOfByte)
        {
            UInt16 lResult = 0;
            TypeIntToWord lInterValue = new TypeIntToWord();

            lInterValue.HMSB = 0;
            lInterValue.LMSB = 0;
            lInterValue.HLSB = aTabOfByte[aStartOffset]; aStartOffset++;
            lInterValue.LLSB = aTabOfByte[aStartOffset]; aStartOffset++;
            lResult = (UInt16)lInterValue.Value;

            return lResult;
        }

        /// <summary>
        /// Same as ReadUShortAtOffest except that the two bytes go into the opposite parts. The
        /// first byte goes into LLSB and the second into HLSB.
        /// </summary>
        private UInt16 ReadInvertUShortAtOffest(ref uint aStartOffset, byte[] aTabOfByte)
        {
            UInt16 lResult = 0;
            TypeIntToWord lInterValue = new TypeIntToWord();

            lInterValue.HMSB = 0;
            lInterValue.LMSB = 0;
            lInterValue.LLSB = aTabOfByte[aStartOffset]; aStartOffset++;
            lInterValue.HLSB = aTabOfByte[aStartOffset]; aStartOffset++;
            lResult = (UInt16)lInterValue.Value;

            return lResult;
        }

        /// <summary>
        /// Reads only the device string, to check a file before a full load. It returns true only
        /// if the file exists, its first 8 bytes contain both the marker and the version, and the
        /// 128-byte device field that follows can be read. The device is stored into MyProject as a
        /// side effect.
        /// </summary>
        private bool ReadDeviceInSchedulerFileTM3(string aFileName)
        {
            bool lResult = false;

            if (MyProject != null)
            {
                if (File.Exists(aFileName))
                {
                    uint lByteIndex = 0;
                    try
                    {
                        byte[] lBinaryFile = File.ReadAllBytes(aFileName);

                        // !!! marqueur de lecture
                        string lStringRead = this.ReadStringInByteTabAtOffset(ref lByteIndex, 8, lBinaryFile);
                        // The marker and the version must both appear somewhere within the same
                        // trimmed 8-byte string. A missing marker and a wrong version produce
                        // different error messages.
                        if (lStringRead.IndexOf(SchedulerFileMarkerTM3) != -1 )
                        {
                            if (lStringRead.IndexOf(SchedulerFileVersionTM3) != -1)
                            {
                                // hardware model 
                                MyProject.Device = ReadStringInByteTabAtOffset(ref lByteIndex,128, lBinaryFile);
                                lResult = true;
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
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return lResult;
        }

        /// <summary>
        /// Same check as the method above, using the TM2Plus marker and version. The one difference
        /// is that a missing marker returns false with no message.
        /// </summary>
        private bool ReadDeviceInSchedulerFileTM2Plus(string aFileName)
        {
            bool lResult = false;

            if (MyProject != null)
            {
                if (File.Exists(aFileName))
                {
                    uint lByteIndex = 0;
                    try
                    {
                        byte[] lBinaryFile = File.ReadAllBytes(aFileName);

                        // !!! marqueur de lecture
                        string lStringRead = this.ReadStringInByteTabAtOffset(ref lByteIndex, 8, lBinaryFile);
                        if (lStringRead.IndexOf(SchedulerFileMarkerTM2Plus) != -1)
                        {
                            if (lStringRead.IndexOf(SchedulerFileVersionTM2Plus) != -1)
                            {
                                // hardware model 
                                MyProject.Device = ReadStringInByteTabAtOffset(ref lByteIndex, 128, lBinaryFile);
                                lResult = true;
                            }
                            else
                            {
                                MessageBox.Show(AppText.StringProjectFileErrorMsg01, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return lResult;
        }

        /// <summary>
        /// This format has no leading marker, so the 128-byte device field is read straight from
        /// offset 0. Any file long enough to hold that field is accepted.
        /// </summary>
        private bool ReadDeviceInSchedulerFileTM2(string aFileName)
        {
            bool lResult = false;

            if (MyProject != null)
            {
                if (File.Exists(aFileName))
                {
                    uint lByteIndex = 0;
                    try
                    {
                        byte[] lBinaryFile = File.ReadAllBytes(aFileName);

                        // hardware model 
                        MyProject.Device = ReadStringInByteTabAtOffset(ref lByteIndex, 128, lBinaryFile);
                        lResult = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return lResult;
        }

        //DEF: OpenTM3SchedulerFile
        private bool OpenTM3SchedulerFile(string aFileName)
        {
            bool lResult = false;

            if (MyProject != null)
            {
                if (File.Exists(aFileName))
                {
                    uint lByteIndex = 0;
                    try
                    {
                        byte[] lBinaryFile = File.ReadAllBytes(aFileName);
                        byte lComponentRed = 0;
                        byte lComponentGreen = 0;
                        byte lComponentBlue = 0;

                        // marqueur de lecture
                        string lStringRead = this.ReadStringInByteTabAtOffset(ref lByteIndex, 8, lBinaryFile);
                        if (lStringRead.IndexOf(SchedulerFileMarkerTM3) != -1) 
                        {
                            if (lStringRead.IndexOf(SchedulerFileVersionTM3) != -1)
                            {
                                // The header is read in this order: device 128 bytes, name 128,
                                // author 128, creation date text 32, client 128, comments 1024,
                                // software version 32, then one byte holding the zone count.
                                MyProject.Device = ReadStringInByteTabAtOffset(ref lByteIndex, 128, lBinaryFile);
                                MyProject.Name = ReadStringInByteTabAtOffset(ref lByteIndex, 128, lBinaryFile);
                                MyProject.Author = ReadStringInByteTabAtOffset(ref lByteIndex, 128, lBinaryFile);

                                lStringRead = ReadStringInByteTabAtOffset(ref lByteIndex, 32, lBinaryFile);
                                int lDay = 0;
                                int lMonth = 0;
                                int lYear = 0;
                                int lHour = 0;
                                int lMin = 0;
                                int lSec = 0;

                                // The date text is read at fixed positions, as in "DD.MM.YYYY
                                // HH:MM:SS": day at 0, month at 3, year at 6, hour at 11, minute
                                // at 14 and second at 17. The characters between the parts are not
                                // checked.
                                lDay = Convert.ToInt32(lStringRead.Substring(0, 2));
                                lMonth = Convert.ToInt32(lStringRead.Substring(3, 2));
                                lYear = Convert.ToInt32(lStringRead.Substring(6, 4));
                                lHour = Convert.ToInt32(lStringRead.Substring(11, 2));
                                lMin = Convert.ToInt32(lStringRead.Substring(14, 2));
                                lSec = Convert.ToInt32(lStringRead.Substring(17, 2));
                                MyProject.CreationDate = new DateTime(lYear, lMonth, lDay, lHour, lMin, lSec);


                                MyProject.Client = ReadStringInByteTabAtOffset(ref lByteIndex, 128, lBinaryFile);
                                MyProject.Comments = ReadStringInByteTabAtOffset(ref lByteIndex, 1024, lBinaryFile);
                                MyProject.SoftVersion = ReadStringInByteTabAtOffset(ref lByteIndex, 32, lBinaryFile);

                                byte lNumberOfZone = lBinaryFile[lByteIndex];
                                lByteIndex++;
                               
                                // This call runs after the header fields are stored and before any
                                // zone is appended to MyProject.ListOfZone.
                                FreeInternalProjectData(ref MyProject);
                          
                                // Zone headers begin at Project_HeaderSize, whatever the length of
                                // the header fields read above. Each pass of the loop moves
                                // lByteIndex past one header, so the headers are laid out one
                                // after another.
                                lByteIndex = Project_HeaderSize;
                                uint lIndex = Project_HeaderSize + Zone_NbreMax * Zone_HeaderSize;

                                for (int i = 1; i <= lNumberOfZone; i++)
                                {
                                    MyProject.ListOfZone.Add(new ClassZone());
                                    ClassZone lZone = MyProject.ListOfZone[MyProject.ListOfZone.Count - 1];

                                    // Each zone header holds a 4-byte absolute offset to the
                                    // zone's data, 3 colour bytes in red, green, blue order, a
                                    // 64-byte name and a 185-byte comment, which comes to 256
                                    // bytes read.
                                    lIndex = ReadUIntAtOffest(ref lByteIndex,lBinaryFile);

                                    lComponentRed = lBinaryFile[lByteIndex++];
                                    lComponentGreen = lBinaryFile[lByteIndex++];
                                    lComponentBlue = lBinaryFile[lByteIndex++];
                                    lZone.BackGroundColor = Color.FromArgb(255,lComponentRed,lComponentGreen,lComponentBlue);
                                    lZone.Name = ReadStringInByteTabAtOffset(ref lByteIndex, 64, lBinaryFile);
                                    lZone.Comments = ReadStringInByteTabAtOffset(ref lByteIndex, 185, lBinaryFile);

                                    // The zone data starts with a count byte for typical days,
                                    // followed by the day table. The typical day headers begin
                                    // Zone_DataSize bytes after that count byte.
                                    byte lNumberOfTypicalDay = lBinaryFile[lIndex];
                                    uint lIndex2 = lIndex + Zone_DataSize;
                                    UInt16 lNumberOfEvent = 0;
                                    for (byte iTypicalDay = 1; iTypicalDay <= lNumberOfTypicalDay; iTypicalDay++)
                                    {
                                        lZone.ListOfTypicalDays.Add(new TypicalDayClass());
                                        TypicalDayClass lTypicalDay = lZone.ListOfTypicalDays[MyProject.ListOfZone[MyProject.ListOfZone.Count - 1].ListOfTypicalDays.Count - 1];

                                        // Each typical day header holds a 2-byte event count, a
                                        // 4-byte absolute offset to its event records, 3 colour
                                        // bytes, 1 option byte, a 64-byte name and a 182-byte
                                        // comment, which comes to 256 bytes.
                                        lNumberOfEvent = ReadUShortAtOffest(ref lIndex2, lBinaryFile);

                                        // Lecture de l'addresse du tableau d'evenements
                                        uint lIndexOfEvent = ReadUIntAtOffest(ref lIndex2, lBinaryFile);
                                        lComponentRed = lBinaryFile[lIndex2++];
                                        lComponentGreen = lBinaryFile[lIndex2++];
                                        lComponentBlue = lBinaryFile[lIndex2++];
                                        lTypicalDay.BackGroundColor = Color.FromArgb(255,lComponentRed, lComponentGreen, lComponentBlue);
                                        lTypicalDay.Option = lBinaryFile[lIndex2++];
                                        lTypicalDay.Name = ReadStringInByteTabAtOffset(ref lIndex2, 64, lBinaryFile);
                                        lTypicalDay.Comments = ReadStringInByteTabAtOffset(ref lIndex2, 182, lBinaryFile);

                                        // EVENEMENTS
                                        for (UInt16 iEvent = 1; iEvent <= lNumberOfEvent; iEvent++)
                                        {
                                            lTypicalDay.Events.Add(new MyMusicEventClass());
                                            MyMusicEventClass lEvent = lTypicalDay.Events[lTypicalDay.Events.Count - 1];

                                            // Each event record holds a 2-byte minute of the day
                                            // and a flag byte, where 0xFF marks the event as
                                            // prioritary and any other value does not. Then come a
                                            // 2-byte option, the command entries, 3 colour bytes
                                            // and a 120-byte comment.
                                            lEvent.MinuteOfTheDay = ReadUShortAtOffest(ref lIndexOfEvent, lBinaryFile);
                                            if (lBinaryFile[lIndexOfEvent] == 0xFF)
                                            {
                                                lEvent.Prioritary = true;
                                           }
                                            else lEvent.Prioritary = false;
                                            lIndexOfEvent++;

                                             lEvent.Option = ReadUShortAtOffest(ref lIndexOfEvent, lBinaryFile);
                                             // Every command entry takes 4 bytes: a 1-byte code, a
                                             // 2-byte value and a 1-byte option. The number of
                                             // entries read is the length of the event's command
                                             // array, so the record size depends on that array.
                                             for (byte iCommand = 1; iCommand <= lEvent.GetCommandArray.Length; iCommand++)
                                             {
                                                 lEvent.GetCommandArray[iCommand-1].code = lBinaryFile[lIndexOfEvent++];
                                                 lEvent.GetCommandArray[iCommand-1].value = ReadUShortAtOffest(ref lIndexOfEvent, lBinaryFile);
                                                 lEvent.GetCommandArray[iCommand-1].option = lBinaryFile[lIndexOfEvent++];
                                             }
                                             lComponentRed = lBinaryFile[lIndexOfEvent++];
                                             lComponentGreen = lBinaryFile[lIndexOfEvent++];
                                             lComponentBlue = lBinaryFile[lIndexOfEvent++];
                                             lEvent.BackGroundColor = Color.FromArgb(255,lComponentRed, lComponentGreen, lComponentBlue);
                                             lEvent.Comments = ReadStringInByteTabAtOffset(ref lIndexOfEvent, 120, lBinaryFile);
                                        }
                                    }

                                    // LECTURE DE LA TABLE DES PERIODES
                                    lIndex++;
                                    UInt16 lPeriodFound = 0;
                                   
                                    // There are Zone_DataSize - 1 day bytes, the block size minus
                                    // the count byte. The day number iDay is turned into a date
                                    // counted from the first of January 2000. For example, iDay 32
                                    // becomes the first of February 2000.
                                    for (int iDay = 1; iDay <= Zone_DataSize - 1; iDay++)
                                    {
                                        lPeriodFound = lBinaryFile[lIndex];
                                        // A byte equal to TM3_Max_TypicalDay means no typical day
                                        // is assigned that day. Other values are used as an index
                                        // into this zone's typical day list, and the date is added
                                        // to that day's ListOfDates.
                                        if (lPeriodFound != TM3_Max_TypicalDay && lPeriodFound<=lNumberOfTypicalDay)
                                        {
                                            TypicalDayClass lTypicalDay = lZone.ListOfTypicalDays[lPeriodFound]; 
                                            DateTime lDate = new DateTime(2000,1,1);
                                            lDate = lDate.Date.AddDays(iDay-1);
                                            lTypicalDay.ListOfDates.Add(new DateTime(lDate.Year, lDate.Month, lDate.Day));
                                        }
                                        lIndex++;
                                     }
                                }

                                lResult = true;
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
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return lResult;
        }

        /// <summary>
        /// Opens the configured web address in the system's default handler. A failure to start the
        /// process is caught and ignored, so the click then does nothing.
        /// </summary>
        private void iDALHomePageToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(IDALWebAdress);
            }
            catch
            {
            }
        }

        private void contactTechnicalSupportToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Builds a mailto URI from the support address and a localized subject line. As
                // with the handler above, a launch failure is silently ignored.
                System.Diagnostics.Process.Start("mailto:<" + IDALEmailTechSupportAdress + ">?subject=" + AppText.StringIDALEmailTechSupportSubject);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each time the View menu opens, the check mark is synced to the scheduler. The item is
        /// checked while the scheduler's reduce-properties button is visible.
        /// </summary>
        private void viewToolStripMenuItem_DropDownOpened(object sender, System.EventArgs e)
        {
            if (customDailyScheduler1.toolStripButtonReduceProperties.Visible)
                DisplayEventPropertiesToolStripMenuItem.Checked = true;
            else
                DisplayEventPropertiesToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Toggles the event properties panel by calling whichever scheduler handler matches the
        /// current visibility of the reduce-properties button.
        /// </summary>
        private void afficherLesPropriétésDévenementsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (customDailyScheduler1.toolStripButtonReduceProperties.Visible)
                customDailyScheduler1.toolStripButton1_Click_1(null, null);
            else customDailyScheduler1.toolStripButton2_Click_1(sender, e);
        }

        /// <summary>
        /// The history calls wrap the edit. The current state is updated before the scheduler
        /// changes the data, and a new entry with a localized label is added afterwards. The view
        /// is switched to the events tab before the scheduler acts.
        /// </summary>
        private void addNewEventToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Click_UpDateCurrentHistoState(sender, e);
            toolStripButtonDayView_Click(sender, e);
            customDailyScheduler1.AddEvent_Click(sender, e);
            this.Click_AddHisto(AppText.StringUndoRedo04);
        }

        /// <summary>
        /// A double click in the day view goes through the same history calls as the menu commands,
        /// so it can be undone like them.
        /// </summary>
        private void CustomDailyScheduler_DoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.Click_UpDateCurrentHistoState(sender, e);
            customDailyScheduler1.dayView_MouseDoubleClick(sender,e);
            this.Click_AddHisto( AppText.StringUndoRedo16 );
        }

        /// <summary>
        /// Editing an event follows the same order as adding one: update the history state, switch
        /// to the events tab, run the scheduler's edit command, then add a history entry.
        /// </summary>
        private void editEventToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Click_UpDateCurrentHistoState(sender, e);
            toolStripButtonDayView_Click(sender, e);
            customDailyScheduler1.EditEvent_Click(sender, e);
            this.Click_AddHisto(AppText.StringUndoRedo06);
        }

        /// <summary>
        /// Generating repeated events also runs between the two history calls, so the whole batch
        /// forms a single history entry.
        /// </summary>
        private void repeatEventToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Click_UpDateCurrentHistoState(sender, e);
            toolStripButtonDayView_Click(sender, e);
            customDailyScheduler1.GenerateEvent_Click(sender, e);
            this.Click_AddHisto(AppText.StringUndoRedo07);
        }

        /// <summary>
        /// Zoom changes only the display and creates no history entry. The events tab is shown
        /// first so that the effect is visible.
        /// </summary>
        private void zoomToolStripMenuItemZoomMore_Click(object sender, System.EventArgs e)
        {
            toolStripButtonDayView_Click(sender, e);
            customDailyScheduler1.toolStripButton1_Click(sender, e);
        }

        /// <summary>
        /// Zooming out likewise shows the events tab and then passes the click to the scheduler's
        /// own zoom handler.
        /// </summary>
        private void zoomToolStripMenuItemZoomLess_Click(object sender, System.EventArgs e)
        {
            toolStripButtonDayView_Click(sender, e);
            customDailyScheduler1.toolStripButton2_Click(sender, e);
        }
    }
}
