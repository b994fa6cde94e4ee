/*
 * Handles editing actions on the main form: cutting to the clipboard, moving or copying events in
 * the day view by drag-and-drop or by one-minute steps, reordering typical days, exporting a
 * typical day as an HTML page built from a template, and keeping focus and menu checks in step
 * with the active tab. Every change to the project is bracketed the same way:
 * Click_UpDateCurrentHistoState is called before the change and Click_AddHisto after it, with a
 * label, so each action becomes one undo/redo step. Event times are minutes of the day and are
 * clamped to 0..1439 before any lookup.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

#endregion

namespace WindowsFormsApplication1 {
    public partial class MainForm : Form {
        /// <summary>
        /// An event is cut when one is selected and the events tab is showing; otherwise the
        /// selected typical day is cut. If the events tab is showing but no event is selected, the
        /// typical day is cut, so the same shortcut acts on different objects depending on context.
        /// </summary>
        private void CutDataInClipboard() {
            if (MyProject != null) {
                if (customDailyScheduler1.SelectedEvent != null && tabControl1.SelectedTab == tabPageEvents) {
                    Click_UpDateCurrentHistoState(null, null);
                    // The copy must happen before the delete, while the selection still points at
                    // the object.
                    CopieDataInClipboard();
                    customDailyScheduler1.DeleteEvent_Click(null, null);


                    // The undo entry is added only after the deletion, so undoing restores the
                    // state saved before the copy.
                    Click_AddHisto(AppText.StringUndoRedo18);
                } else
                    if (customTypicalDayList1.SelectedTypicalDay != null) {
                        Click_UpDateCurrentHistoState(null, null);
                        CopieDataInClipboard();
                        customTypicalDayList1.toolStripButtonDeleteTypcialDay_Click(null, null);

                        Click_AddHisto(AppText.StringUndoRedo20);
                    }
            }
        }


        /// <summary>
        /// Gère le DRAG& DROP lorsqu'on pose un événement sur le DayView
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DailyView_DragDrop(object sender, DragEventArgs e)
        {

            // Only drags whose allowed effect is exactly Move or exactly Copy are handled; a
            // source that allows both matches neither equality test.
            if ((e.AllowedEffect == DragDropEffects.Move || e.AllowedEffect == DragDropEffects.Copy) &&
                e.Data.GetDataPresent(DataFormats.Text)) {
                // The text payload must equal the Drag_Drop_ID_Events marker, so text dragged from
                // other sources is ignored.
                if (e.Data.GetData(DataFormats.Text).ToString() == Drag_Drop_ID_Events) {
                    try {
                        if (customDailyScheduler1.SelectedEvent != null) {
                            // The drop minute is read from the last mouse position known to the
                            // day view, then clamped to one day, e.g. -5 becomes 0 and 1500
                            // becomes 1439.
                            int TryToFindAtPos = customDailyScheduler1.dayView1.GetTimeCodeAtMousePos;

                            if (TryToFindAtPos < 0)
                                TryToFindAtPos = 0;
                            if (TryToFindAtPos > 1439)
                                TryToFindAtPos = 1439;

                            // Whatever the effect, the drop acts only when no event already starts
                            // at the target minute.
                            MyMusicEventClass FoundEvent =
                                customDailyScheduler1.LookForFirstExistingEventAt(TryToFindAtPos);

                            if (FoundEvent == null) {
                                if (e.AllowedEffect == DragDropEffects.Copy) {
                                    Click_UpDateCurrentHistoState(null, null);
                                    // The copy creates a new event at the drop minute from the
                                    // selected event and leaves the source in place.
                                    customDailyScheduler1.CopyOnNewEvent(TryToFindAtPos, customDailyScheduler1.SelectedEvent);

                                    Click_AddHisto(AppText.StringUndoRedo22);
                                }

                                if (e.AllowedEffect == DragDropEffects.Move) {
                                    if (FoundEvent == null ||
                                        FoundEvent == customDailyScheduler1.SelectedEvent) {
                                        Click_UpDateCurrentHistoState(null, null);
                                        // After the minute changes, the event list is re-sorted so
                                        // that time order is kept before the view is redrawn.
                                        customDailyScheduler1.SelectedEvent.MinuteOfTheDay = TryToFindAtPos;
                                        customDailyScheduler1.SortEvent();
                                        customDailyScheduler1.Refresh();

                                        Click_AddHisto(AppText.StringUndoRedo21);
                                    }
                                }
                            }
                        }
                    }
                    catch {
                        // Any exception during the drop is swallowed, so a failed drop leaves the
                        // schedule as it was, or only partly changed, with no message shown.
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// La gestion des jours typiques/ Journée
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DailyView_DragEnter(object sender, DragEventArgs e)
        {

            // Mirrors the tests in DailyView_DragDrop so that the cursor feedback matches what a
            // drop would actually do.
            if ((e.AllowedEffect == DragDropEffects.Move || e.AllowedEffect == DragDropEffects.Copy) &&
                e.Data.GetDataPresent(DataFormats.Text)) {
                if (e.Data.GetData(DataFormats.Text).ToString() == Drag_Drop_ID_Events) {
                    // Starting at None means the drag shows as refused unless one of the checks
                    // below allows it.
                    e.Effect = DragDropEffects.None;

                    // e.X and e.Y are screen coordinates, so they are converted to day-view client
                    // coordinates before the Y position is turned into a minute.
                    int TryToFindAtPos =
                        customDailyScheduler1.dayView1.ReturnTimeCodeAtYPos(
                            customDailyScheduler1.dayView1.PointToClient(new Point(e.X, e.Y)).Y);

                    if (TryToFindAtPos < 0)
                        TryToFindAtPos = 0;
                    if (TryToFindAtPos > 1439)
                        TryToFindAtPos = 1439;

                    MyMusicEventClass FoundEvent = customDailyScheduler1.LookForFirstExistingEventAt(TryToFindAtPos);

                    if (e.AllowedEffect == DragDropEffects.Copy) {
                        if (FoundEvent == null) {
                            e.Effect = DragDropEffects.Copy;
                        }
                    }

                    // A move is also allowed onto a minute held by the dragged event itself, so
                    // dropping it back on its own slot is not refused.
                    if (e.AllowedEffect == DragDropEffects.Move) {
                        if (FoundEvent == null || FoundEvent == customDailyScheduler1.SelectedEvent) {
                            e.Effect = DragDropEffects.Move;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Switches to the day view, then moves the selected event one minute earlier; at minute 0
        /// the target clamps back to 0.
        /// </summary>
        private void eventUpToolStripMenuItem_Click(object sender, EventArgs e) {
            toolStripButtonDayView_Click(sender, e);
            MoveEventAt(customDailyScheduler1.SelectedEvent.MinuteOfTheDay - 1);
            customDailyScheduler1.dayView1_setFocus();
        }

        /// <summary>
        /// Moves the selected event one minute later; at 1439 the target 1440 clamps back to 1439.
        /// </summary>
        private void eventDownToolStripMenuItem_Click(object sender, EventArgs e) {
            toolStripButtonDayView_Click(sender, e);
            MoveEventAt(customDailyScheduler1.SelectedEvent.MinuteOfTheDay + 1);
            customDailyScheduler1.dayView1_setFocus();
        }

        /// <summary>
        /// The target minute is clamped, and the move goes ahead only if the slot is free or
        /// already belongs to the selected event, so two events never end up on the same minute.
        /// </summary>
        private void MoveEventAt(int aTimeCode) {
            if (MyProject != null)
                if (customTypicalDayList1.SelectedTypicalDay != null && customDailyScheduler1.SelectedEvent != null) {
                    if (aTimeCode < 0)
                        aTimeCode = 0;
                    if (aTimeCode > 1439)
                        aTimeCode = 1439;
                    MyMusicEventClass FoundEvent = customDailyScheduler1.LookForFirstExistingEventAt(aTimeCode);

                    if (FoundEvent == null || FoundEvent == customDailyScheduler1.SelectedEvent) {
                        Click_UpDateCurrentHistoState(null, null);
                        customDailyScheduler1.SelectedEvent.MinuteOfTheDay = aTimeCode;


                        // Re-sorting keeps the event list in time order after the minute changes,
                        // before the control is redrawn.
                        customDailyScheduler1.SortEvent();
                        customDailyScheduler1.Refresh();
                        Click_AddHisto(AppText.StringUndoRedo21);
                    }
                }
        }

        #region Actualisation de l'état de l'interface

        /// <summary>
        /// All three custom controls report interface-state changes through the same refresh, so
        /// menus and buttons are recomputed whichever control changed.
        /// </summary>
        private void customDailyScheduler1_OnstateOfInterfaceChange() {
            AffectStateOfInterface();
        }

        private void customTypicalDayList1_OnstateOfInterfaceChange() {
            AffectStateOfInterface();
        }

        private void customMultiCalendar1_OnstateOfInterfaceChange() {
            AffectStateOfInterface();
        }


        #endregion

        /// <summary>
        /// Vue partageable en html
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ViewHTMLToolStripMenuItem_Click(object sender, EventArgs e) {
            CreateTextViewOfTypicalDay();
        }

        /// <summary>
        /// Builds the page in the temp folder and then opens it; nothing is written when no project
        /// or typical day is loaded.
        /// </summary>
        private void CreateTextViewOfTypicalDay() {
            if (MyProject != null)
                if (customDailyScheduler1.MyTypicalDay != null) {
                    // Création de la feuille de style
                    string CSSModelFilePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), CSSTempFileName);
                    // The stylesheet next to the executable is copied into the temp folder,
                    // overwriting any earlier copy; if it is missing, the copy is skipped without
                    // notice.
                    string CSSTempFilePath = Path.Combine(Path.GetTempPath(), CSSTempFileName);
                    if (File.Exists(CSSModelFilePath))
                        File.Copy(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), CSSTempFileName), CSSTempFilePath,
                                  true);

                    // Création de la vue HTML
                    string FileToWrite = Path.Combine(Path.GetTempPath(), HTMLTempFileName);
                    string HTMLModelFilePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), HTMLModelFileName);

                    // Without the HTML template no page is produced and nothing is opened.
                    if (File.Exists(HTMLModelFilePath)) {
                        using (StreamWriter Output = File.CreateText(FileToWrite))
                        using (StreamReader File2Read = File.OpenText(HTMLModelFilePath)) {
                            int i;
                            for (i = 1; i <= 6; i++) Output.WriteLine(File2Read.ReadLine());
                            File2Read.ReadLine(); // Inutile
                            Output.WriteLine(AssemblyProduct + " (" + customDailyScheduler1.MyTypicalDay.Name + ")");
                            for (i = 8; i <= 12; i++) Output.WriteLine(File2Read.ReadLine());
                            File2Read.ReadLine(); // Inutile
                            Output.WriteLine(customDailyScheduler1.MyTypicalDay.Name);
                            for (i = 14; i <= 20; i++) Output.WriteLine(File2Read.ReadLine());
                            File2Read.ReadLine(); // Inutile
                            Output.WriteLine(MyProject.Name);
                            for (i = 22; i <= 23; i++) Output.WriteLine(File2Read.ReadLine());
                            File2Read.ReadLine(); // Inutile
                            Output.WriteLine(customDailyScheduler1.MyTypicalDay.Events.Count + " " + AppText.StringHMLT01);
                            for (i = 25; i <= 26; i++) Output.WriteLine(File2Read.ReadLine());
                            File2Read.ReadLine(); // Inutile
                            Output.WriteLine(DateTime.Now.ToLongDateString() + " - " + DateTime.Now.ToLongTimeString());
                            for (i = 28; i <= 33; i++) Output.WriteLine(File2Read.ReadLine());

                            string[] EventPattern1 = new string[14];
                            string[] EventPattern2 = new string[14];

                            for (i = 1; i <= 14; i++) EventPattern1[i - 1] = File2Read.ReadLine();
                            for (i = 1; i <= 14; i++) EventPattern2[i - 1] = File2Read.ReadLine();


                            string MyCommand = "";
                            string MyValue = "";
                            bool ColorSorter = false;
                            List<string> MyCommands = new List<string>();

                            // ColorSorter alternates between the two patterns, so events 1, 3, 5…
                            // open and close with the first pattern and events 2, 4… with the
                            // second; the middle lines always come from the first.
                            foreach (MyMusicEventClass CurrentEvent in customDailyScheduler1.MyTypicalDay.Events) {
                                MyCommand = "";
                                MyValue = "";

                                MyCommands.Clear();

                                foreach (CommandStruct cs in CurrentEvent.GetCommandArray) {
                                    // Unused command slots holding EMPTY_VALUE_BYTE are skipped,
                                    // so an event lists only its real commands.
                                    if (cs.code != (byte)TypesOfCmdCode.EMPTY_VALUE_BYTE) {
                                        MyCommand = "";
                                        MyValue = "";


                                        // Every definition whose type matches the code contributes
                                        // its command text; the value and option are then appended
                                        // as "command ▫ value ▫ option".
                                        foreach (ExtraCommandClass ec in GlobalListOfAllCmd.ListOfCmd) {
                                            if (ec.TypeOfCmd == cs.code) {
                                                MyCommand += ec.FormattedCommandString;
                                                // The value is first formatted with the definition's
                                                // format string, then replaced by a name if
                                                // ValueStructTab has an entry with the same value;
                                                // when several entries match, the last one wins.
                                                MyValue = string.Format(ec.FormattedValueString, cs.value);
                                                if (ec.ValueStructTab != null) {
                                                    foreach (ParameterStruct TempValue in ec.ValueStructTab) {
                                                        if (TempValue.value == cs.value) MyValue = TempValue.name;
                                                    }
                                                }

                                                // Empty parts are not appended, so no empty
                                                // separator is added for them.
                                                if (MyValue != "") MyCommand = MyCommand + " ▫ " + MyValue;

                                                #region Option

                                                // The option goes through the same format-then-name
                                                // lookup as the value, using OptionStructTab.
                                                MyValue = string.Format(ec.FormattedOptionString, cs.option);

                                                if (ec.OptionStructTab != null) {
                                                    foreach (ParameterStruct TempValue in ec.OptionStructTab) {
                                                        if (TempValue.value == cs.option) MyValue = TempValue.name;
                                                    }
                                                }
                                                if (MyValue != "") MyCommand = MyCommand + " ▫ " + MyValue;

                                                #endregion
                                            }
                                        }
                                        // Trimming spaces, then ▫, then spaces removes a separator
                                        // left at either end, e.g. an empty command with value 5
                                        // gives " ▫ 5", then "▫ 5", then " 5", then "5".
                                        MyCommand = MyCommand.Trim();
                                        MyCommand = MyCommand.Trim("▫".ToCharArray());
                                        MyCommand = MyCommand.Trim();

                                        // Each command becomes one bullet line, and the list is
                                        // rebuilt for every event.
                                        MyCommands.Add(" ▪ " + MyCommand);
                                    }
                                }

                                if (!ColorSorter) {
                                    for (i = 1; i <= 3; i++) Output.WriteLine(EventPattern1[i - 1]);
                                    Output.WriteLine(CurrentEvent.GetAsTimeCode().ToShortTimeString());
                                    Output.WriteLine(EventPattern1[8]);
                                    if (CurrentEvent.Prioritary)
                                        Output.WriteLine("●");
                                    else
                                        Output.WriteLine("○");
                                    for (i = 5; i <= 7; i++) Output.WriteLine(EventPattern1[i - 1]);
                                    foreach (string Command in MyCommands) {
                                        Output.WriteLine(Command);
                                        Output.WriteLine(EventPattern1[8]);
                                    }
                                    Output.WriteLine(EventPattern1[9]);
                                    Output.WriteLine(CurrentEvent.Comments);

                                    for (i = 12; i <= 14; i++) Output.WriteLine(EventPattern1[i - 1]);
                                } else {
                                    for (i = 1; i <= 3; i++) Output.WriteLine(EventPattern2[i - 1]);
                                    Output.WriteLine(CurrentEvent.GetAsTimeCode().ToShortTimeString());
                                    Output.WriteLine(EventPattern1[8]);
                                    if (CurrentEvent.Prioritary)
                                        Output.WriteLine("●");
                                    else
                                        Output.WriteLine("○");
                                    for (i = 5; i <= 7; i++) Output.WriteLine(EventPattern1[i - 1]);
                                    foreach (string Command in MyCommands) {
                                        Output.WriteLine(Command);
                                        Output.WriteLine(EventPattern1[8]);
                                    }
                                    Output.WriteLine(EventPattern1[9]);
                                    Output.WriteLine(CurrentEvent.Comments);

                                    for (i = 12; i <= 14; i++) Output.WriteLine(EventPattern2[i - 1]);
                                }
                                // Flipping after every event alternates the row pattern, starting
                                // with the first pattern.
                                ColorSorter = !ColorSorter;
                            }
                            for (i = 62; i <= 66; i++) Output.WriteLine(File2Read.ReadLine());

                            File2Read.ReadLine(); // Inutile

                            Output.WriteLine(AssemblyCompany + " - " + AssemblyProduct);
                            for (i = 68; i <= 71; i++) Output.WriteLine(File2Read.ReadLine());
                        }
                        // The generated file is opened through the shell with the program
                        // associated with its type; a failure to launch is ignored, and the file
                        // stays in the temp folder.
                        try {
                            Process.Start(FileToWrite);
                        } catch {
                        }
                    }
                }
        }

        #region Sélecteur

        private void ToolStripMenuItemTypicalDayUp_Click(object sender, EventArgs e) {
            MoveTypicalDayUp();
        }

        private void ToolStripMenuItemTypicalDayDown_Click(object sender, EventArgs e) {
            MoveTypicalDayDown();
        }

        #endregion


        /// <summary>
        /// The day is moved by removing it and reinserting it one index lower, e.g. index 2 moves
        /// to index 1. The guard stops the first item, and also stops a day not found in the list,
        /// since -1 - 1 is negative.
        /// </summary>
        private void MoveTypicalDayUp() {
            if (MyProject != null)
                if (customTypicalDayList1.SelectedTypicalDay != null) {
                    int Index = customTypicalDayList1.ListOfTypicalDays.IndexOf(customTypicalDayList1.SelectedTypicalDay);
                    if ((Index - 1) >= 0) {
                        Click_UpDateCurrentHistoState(null, null);

                        customTypicalDayList1.ListOfTypicalDays.RemoveAt(Index);
                        customTypicalDayList1.ListOfTypicalDays.Insert(Index - 1, customTypicalDayList1.SelectedTypicalDay);
                        customTypicalDayList1.Refresh();

                        Click_AddHisto(AppText.StringUndoRedo23);
                    }
                }
        }

        /// <summary>
        /// The day is moved by removing it and reinserting it one index higher; with three days the
        /// last one, at index 2, stays put because 3 is not less than the count of 3.
        /// </summary>
        private void MoveTypicalDayDown() {
            if (MyProject != null)
                if (customTypicalDayList1.SelectedTypicalDay != null) {
                    int Index = customTypicalDayList1.ListOfTypicalDays.IndexOf(customTypicalDayList1.SelectedTypicalDay);
                    if ((Index + 1) < customTypicalDayList1.ListOfTypicalDays.Count) {
                        Click_UpDateCurrentHistoState(null, null);
                        customTypicalDayList1.ListOfTypicalDays.RemoveAt(Index);
                        customTypicalDayList1.ListOfTypicalDays.Insert(Index + 1, customTypicalDayList1.SelectedTypicalDay);
                        customTypicalDayList1.Refresh();

                        // Up and down moves share the same undo label.
                        Click_AddHisto(AppText.StringUndoRedo23);
                    }
                }
        }


        /// <summary>
        /// Records on the scheduler that the day view has lost focus.
        /// </summary>
        public void DayView_Leave(object sender, EventArgs e) {
            customDailyScheduler1.IsLeaved = true;
        }


        /// <summary>
        /// Moving the selection to the menu strip takes focus away from the day view whenever the
        /// form is deactivated.
        /// </summary>
        private void MainForm_Deactivate(object sender, EventArgs e) {
            menuStrip1.Select(); // DayView affiché en gris
        }

        /// <summary>
        /// Focus returns to the day view each time the form is activated again.
        /// </summary>
        private void MainForm_Activated(object sender, EventArgs e) {
            customDailyScheduler1.dayView1_setFocus();
        }

        /// <summary>
        /// The two tests are independent: with only these two tabs exactly one branch runs, but any
        /// other tab passes both tests and leaves the typical-day item checked.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            if (tabControl1.SelectedTab != tabPageEvents) {
                ToolStripMenuItemViewCalendar.Checked = true;
                ToolStripMenuItemViewTypicalDay.Checked = false;
                AffectStateOfInterface();
            }
            if (tabControl1.SelectedTab != tabPageCalendar) {
                ToolStripMenuItemViewTypicalDay.Checked = true;
                ToolStripMenuItemViewCalendar.Checked = false;
                AffectStateOfInterface();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Container components are disposed only on an explicit Dispose, not from a finalizer,
            // before the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
