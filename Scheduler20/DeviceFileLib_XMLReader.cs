/*
 * Copies settings from a DataTableCollection, such as the tables a DataSet builds when it reads an
 * XML device description. Header values go into strings passed by ref, and everything else goes
 * into a ListOfAllMyMusicPlayerCmdClass. Each loader looks up one table by name, walks every row
 * and every column, and copies only the columns it recognises, and only when the cell is not
 * DBNull, so absent data leaves the target unchanged. LoadXMLCommandData appends one
 * ExtraCommandClass per Command row. The Value, Option, Item and DefaultColor loaders then find
 * their command by climbing parent relations to a Command row and using that row's index in the
 * list, so commands must be loaded first.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Holds no state apart from its constants, so one instance can serve any number of loads; the
    /// results live only in the ref arguments and the command list passed in.
    /// </summary>
    public class DeviceFileLib_XMLReader
    {
        // Constantes du dictionnaires de recherche du fichier XML
        public const string XMLDictionary_Command = "Command";
        /// <summary>
        /// Each constant is compared with == against a DataTable or DataColumn name, so matching is
        /// exact and case-sensitive. "Value" serves both as a table name and as the column holding
        /// an Item's number, and R, G and B are column names inside the DefaultColor table.
        /// </summary>
        public const string XMLDictionary_Code    = "Code";
        public const string XMLDictionary_Name    = "Name";
        public const string XMLDictionary_Title   = "Title";
        public const string XMLDictionary_Value   = "Value";
        public const string XMLDictionary_Option  = "Option";
        public const string XMLDictionary_Item    = "Item";
        public const string XMLDictionary_Min     = "Min";
        public const string XMLDictionary_Max     = "Max";
        public const string XMLDictionary_Format  = "Format";
        public const string XMLDictionary_Default = "Default";
        public const string XMLDictionary_AllowNextCommand = "AllowNextCommand";
        public const string XMLDictionary_FileHeader = "FileHeader";
        public const string XMLDictionary_ID = "ID";
        public const string XMLDictionary_Version = "Version";
        public const string XMLDictionary_TypicalDay = "TypicalDay";
        public const string XMLDictionary_TitleLength = "TitleLength";
        public const string XMLDictionary_AllowColor = "AllowColor";
        public const string XMLDictionary_CommentsLength = "CommentsLength";
        public const string XMLDictionary_Event = "Event";
        public const string XMLDictionary_Priority = "Priority";
        public const string XMLDictionary_CommandMax = "CommandMax";
        public const string XMLDictionary_DeviceHeader = "DeviceHeader";
        public const string XMLDictionary_Product = "Product";
        public const string XMLDictionary_OutputFileType = "OutputFileType";
        public const string XMLDictionary_Default_Color = "DefaultColor";
        public const string XMLDictionary_R = "R";
        public const string XMLDictionary_G = "G";
        public const string XMLDictionary_B = "B";

        //-----------------------------------------------------
        // Les Lectures de XML sont réparties en plusieurs foncions 
        public void LoadXMLFileHeaderData(DataTableCollection aDataTable, ref string aID, ref string aVersion)
        {
            // A null collection or a missing FileHeader table leaves aID and aVersion as the
            // caller passed them. When several rows exist, each non-null cell overwrites the
            // previous one, so the last row carrying an ID or Version wins.
            DataTable l_DataTable = null;

            if (aDataTable != null)
            {
                l_DataTable = aDataTable[XMLDictionary_FileHeader];
                if (l_DataTable != null)
                {
                    foreach (DataRow l_DataRow in l_DataTable.Rows)
                    {
                        foreach (DataColumn l_DataColumn in l_DataTable.Columns)
                        {
                            if (l_DataColumn.ColumnName == XMLDictionary_ID)
                                if (l_DataRow[l_DataColumn] != System.DBNull.Value) aID = Convert.ToString(l_DataRow[l_DataColumn]);
                            if (l_DataColumn.ColumnName == XMLDictionary_Version)
                                if (l_DataRow[l_DataColumn] != System.DBNull.Value) aVersion = Convert.ToString(l_DataRow[l_DataColumn]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same row-by-column scan as the file header to fill product, version, name and
        /// export type; unrecognised columns are ignored and DBNull cells keep the caller's value.
        /// </summary>
        public void LoadXMLDeviceHeaderData(DataTableCollection aDataTable, ref string aProduct, ref string aVersion, ref string aName, ref Scheduler_Output_File_Type aExportCode)
        {
            DataTable l_DataTable = null;

            if (aDataTable != null)
            {
                l_DataTable = aDataTable[XMLDictionary_DeviceHeader];
                if (l_DataTable != null)
                {
                    string l_String;

                    foreach (DataRow l_DataRow in l_DataTable.Rows)
                    {
                        foreach (DataColumn l_DataColumn in l_DataTable.Columns)
                        {
                            if (l_DataColumn.ColumnName == XMLDictionary_Product)
                                if (l_DataRow[l_DataColumn] != System.DBNull.Value) aProduct = Convert.ToString(l_DataRow[l_DataColumn]);
                            if (l_DataColumn.ColumnName == XMLDictionary_Version)
                                if (l_DataRow[l_DataColumn] != System.DBNull.Value) aVersion = Convert.ToString(l_DataRow[l_DataColumn]);
                            if (l_DataColumn.ColumnName == XMLDictionary_Name)
                                if (l_DataRow[l_DataColumn] != System.DBNull.Value) aName = Convert.ToString(l_DataRow[l_DataColumn]);
                            if (l_DataColumn.ColumnName == XMLDictionary_OutputFileType)
                                if (l_DataRow[l_DataColumn] != System.DBNull.Value) 
                                {
	                                l_String = Convert.ToString(l_DataRow[l_DataColumn]);
                                    // Resetting first means any text other than the two exact enum
                                    // names ends as UNKNOWN: "TM2" gives TM2, while "tm2", "TM4"
                                    // or an empty string give UNKNOWN. A DBNull cell never reaches
                                    // this point and keeps the caller's value.
                                    aExportCode = Scheduler_Output_File_Type.UNKNOWN;
                                    if (l_String == Scheduler_Output_File_Type.TM2.ToString()) aExportCode = Scheduler_Output_File_Type.TM2;
                                    if (l_String == Scheduler_Output_File_Type.TM3.ToString()) aExportCode = Scheduler_Output_File_Type.TM3;
                                }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the typical day limits into the command list object. The two lengths go through
        /// Convert.ToByte, so a cell such as "300" or "abc" throws instead of being clamped.
        /// AllowColor must be text Convert.ToBoolean accepts, such as "true" or "False".
        /// </summary>
        public void LoadXMLTypcalDayData(DataTableCollection aDataTable, ListOfAllMyMusicPlayerCmdClass aCompletListOfCmd)
        {
            DataTable l_DataTable = null;

            if (aDataTable != null)
            {
                l_DataTable = aDataTable[XMLDictionary_TypicalDay];
                if (l_DataTable != null)
                {
                    foreach (DataRow l_DataRow in l_DataTable.Rows)
                    {
                        foreach (DataColumn l_DataColumn in l_DataTable.Columns)
                        {
                            if (l_DataColumn.ColumnName == XMLDictionary_TitleLength)
                                if (l_DataRow[l_DataColumn] != System.DBNull.Value) aCompletListOfCmd.TypicalDayTitleByte = Convert.ToByte(l_DataRow[l_DataColumn]);
                            if (l_DataColumn.ColumnName == XMLDictionary_AllowColor)
                                if (l_DataRow[l_DataColumn] != System.DBNull.Value) aCompletListOfCmd.TypicalDayColor = Convert.ToBoolean(l_DataRow[l_DataColumn]);
                            if (l_DataColumn.ColumnName == XMLDictionary_CommentsLength)
                                if (l_DataRow[l_DataColumn] != System.DBNull.Value) aCompletListOfCmd.TypicalDayCommentsByte = Convert.ToByte(l_DataRow[l_DataColumn]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same pattern for the event settings. CommandMax is converted to an unsigned
        /// 32-bit value, so a negative number such as "-1" throws OverflowException; the byte and
        /// boolean columns follow the same conversion rules as the typical day.
        /// </summary>
        public void LoadXMLEventData(DataTableCollection aDataTable, ListOfAllMyMusicPlayerCmdClass aCompletListOfCmd)
        {
            DataTable l_DataTable = null;

            if (aDataTable != null)
            {
                l_DataTable = aDataTable[XMLDictionary_Event];
                if (l_DataTable != null)
                {
                    foreach (DataRow l_DataRow in l_DataTable.Rows)
                    {
                        foreach (DataColumn l_DataColumn in l_DataTable.Columns)
                        {
                            if (l_DataColumn.ColumnName == XMLDictionary_Priority)
                                if (l_DataRow[l_DataColumn] != System.DBNull.Value) aCompletListOfCmd.EventPriority = Convert.ToBoolean(l_DataRow[l_DataColumn]);
                            if (l_DataColumn.ColumnName == XMLDictionary_CommandMax)
                                if (l_DataRow[l_DataColumn] != System.DBNull.Value) aCompletListOfCmd.EventCommandMax = Convert.ToUInt32(l_DataRow[l_DataColumn]);
                            if (l_DataColumn.ColumnName == XMLDictionary_AllowColor)
                                if (l_DataRow[l_DataColumn] != System.DBNull.Value) aCompletListOfCmd.EventColor = Convert.ToBoolean(l_DataRow[l_DataColumn]);
                            if (l_DataColumn.ColumnName == XMLDictionary_CommentsLength)
                                if (l_DataRow[l_DataColumn] != System.DBNull.Value) aCompletListOfCmd.EventCommentsByte = Convert.ToByte(l_DataRow[l_DataColumn]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds one ExtraCommandClass per Command row, in row order, after whatever ListOfCmd
        /// already holds. RecursLookForCommandParent relies on that order: it takes the index of a
        /// Command row in its table and reads the list at the same index, so entries present
        /// beforehand shift every later lookup onto the wrong command.
        /// </summary>
        public void LoadXMLCommandData(DataTableCollection aDataTable, ListOfAllMyMusicPlayerCmdClass aCompletListOfCmd)
        {
            DataTable l_DataTable = null;
            List<ExtraCommandClass> l_ListOfCmd;
            ExtraCommandClass l_ExtraCommand;
            if (aCompletListOfCmd != null)
            {
                l_ListOfCmd = aCompletListOfCmd.ListOfCmd;
                if (l_ListOfCmd != null)
                {
                    if (aDataTable != null)
                    {
                        l_DataTable = aDataTable[XMLDictionary_Command];
                        if (l_DataTable != null)
                        {
                            foreach (DataRow l_DataRow in l_DataTable.Rows)
                            {
                                // The entry is added before the columns are read, so a row whose
                                // cells are all DBNull still occupies a slot with code 0 and empty
                                // strings, keeping list positions aligned with row positions.
                                l_ListOfCmd.Add(new ExtraCommandClass(0, "", "", ""));
                                l_ExtraCommand = l_ListOfCmd[l_ListOfCmd.Count - 1];
                                foreach (DataColumn l_DataColumn in l_DataTable.Columns)
                                {
                                    // The code is parsed as hexadecimal: "1A" gives 26 and "FF"
                                    // gives 255, while "100" overflows a byte and throws.
                                    if (l_DataColumn.ColumnName == XMLDictionary_Code)
                                        if (l_DataRow[l_DataColumn] != System.DBNull.Value) l_ExtraCommand.TypeOfCmd = Convert.ToByte(l_DataRow[l_DataColumn].ToString(),16);
                                    if (l_DataColumn.ColumnName == XMLDictionary_Name) 
                                        if (l_DataRow[l_DataColumn] != System.DBNull.Value) l_ExtraCommand.FormattedCommandString = Convert.ToString(l_DataRow[l_DataColumn]);
                                    if (l_DataColumn.ColumnName == XMLDictionary_AllowNextCommand) 
                                        if (l_DataRow[l_DataColumn] != System.DBNull.Value) l_ExtraCommand.AllowNextCommand = Convert.ToBoolean(l_DataRow[l_DataColumn]);
                                }



                            }
                        }
                    }
                }
            }

        }

        // Préparation des Trames de valeurs : Ajout du nom, des min max et de la valeur formatée
        public void LoadXMLValueData(DataTableCollection aDataTable, ListOfAllMyMusicPlayerCmdClass aCompletListOfCmd)
        {
            // Each Value row is attached to the command reached through its parent relations.
            // Several Value rows under one command overwrite each other's fields, so the last
            // row's cells win.
            DataTable l_DataTable = null;
            List<ExtraCommandClass> l_ListOfCmd;
            ExtraCommandClass l_ExtraCommand;

            if (aCompletListOfCmd != null)
            {
                l_ListOfCmd = aCompletListOfCmd.ListOfCmd;
                if (l_ListOfCmd != null)
                {
                    if (aDataTable != null)
                    {
                        l_DataTable = aDataTable[XMLDictionary_Value];
                        if (l_DataTable != null)
                        {

                            foreach (DataRow l_DataRow in l_DataTable.Rows)
                            {
                                // Null means no Command ancestor was found, and the whole row is
                                // then ignored.
                                l_ExtraCommand = RecursLookForCommandParent(aDataTable, l_DataRow, l_ListOfCmd);
                                if (l_ExtraCommand != null)
                                {
                                    foreach (DataColumn l_DataColumn in l_DataTable.Columns)
                                    {
                                        if (l_DataColumn.ColumnName == XMLDictionary_Format)
                                            if (l_DataRow[l_DataColumn] != System.DBNull.Value) l_ExtraCommand.FormattedValueString = Convert.ToString(l_DataRow[l_DataColumn]);
                                        if (l_DataColumn.ColumnName == XMLDictionary_Title) 
                                            if (l_DataRow[l_DataColumn] != System.DBNull.Value) l_ExtraCommand.ValueTitle = Convert.ToString(l_DataRow[l_DataColumn]);
                                        // Min, Max and Default go through Convert.ToInt32, so text
                                        // such as "-5" is accepted, but "2.5" or an empty string
                                        // throws FormatException.
                                        if (l_DataColumn.ColumnName == XMLDictionary_Max)
                                            if (l_DataRow[l_DataColumn] != System.DBNull.Value) l_ExtraCommand.ValueMaxValue = Convert.ToInt32(l_DataRow[l_DataColumn].ToString());
                                        if (l_DataColumn.ColumnName == XMLDictionary_Min)
                                            if (l_DataRow[l_DataColumn] != System.DBNull.Value) l_ExtraCommand.ValueMinValue = Convert.ToInt32(l_DataRow[l_DataColumn]);
                                        if (l_DataColumn.ColumnName == XMLDictionary_Default)
                                            if (l_DataRow[l_DataColumn] != System.DBNull.Value) l_ExtraCommand.ValueDefaultValue = Convert.ToInt32(l_DataRow[l_DataColumn]);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Préparation des Trames d'options : Ajout du nom, des min max et de la valeur formatée
        public void LoadXMLOptionData(DataTableCollection aDataTable, ListOfAllMyMusicPlayerCmdClass aCompletListOfCmd)
        {
            // Mirrors LoadXMLValueData for Option rows, writing the Option fields of the same
            // command, so a command's value settings and option settings are kept apart.
            DataTable l_DataTable = null;
            List<ExtraCommandClass> l_ListOfCmd;
            ExtraCommandClass l_ExtraCommand;

            if (aCompletListOfCmd != null)
            {
                l_ListOfCmd = aCompletListOfCmd.ListOfCmd;
                if (l_ListOfCmd != null)
                {
                    if (aDataTable != null)
                    {
                        l_DataTable = aDataTable[XMLDictionary_Option];
                        if (l_DataTable != null)
                        {

                            foreach (DataRow l_DataRow in l_DataTable.Rows)
                            {
                                l_ExtraCommand = RecursLookForCommandParent(aDataTable, l_DataRow, l_ListOfCmd);
                                if (l_ExtraCommand != null)
                                {
                                    foreach (DataColumn l_DataColumn in l_DataTable.Columns)
                                    {
                                        if (l_DataColumn.ColumnName == XMLDictionary_Format)
                                            if (l_DataRow[l_DataColumn] != System.DBNull.Value) l_ExtraCommand.FormattedOptionString = Convert.ToString(l_DataRow[l_DataColumn]);
                                        if (l_DataColumn.ColumnName == XMLDictionary_Title)
                                            if (l_DataRow[l_DataColumn] != System.DBNull.Value) l_ExtraCommand.OptionTitle = Convert.ToString(l_DataRow[l_DataColumn]);
                                        if (l_DataColumn.ColumnName == XMLDictionary_Max)
                                            if (l_DataRow[l_DataColumn] != System.DBNull.Value) l_ExtraCommand.OptionMaxValue = Convert.ToInt32(l_DataRow[l_DataColumn].ToString());
                                        if (l_DataColumn.ColumnName == XMLDictionary_Min)
                                            if (l_DataRow[l_DataColumn] != System.DBNull.Value) l_ExtraCommand.OptionMinValue = Convert.ToInt32(l_DataRow[l_DataColumn]);
                                        if (l_DataColumn.ColumnName == XMLDictionary_Default)
                                            if (l_DataRow[l_DataColumn] != System.DBNull.Value) l_ExtraCommand.OptionDefaultValue = Convert.ToInt32(l_DataRow[l_DataColumn]);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        // Préparation des listes de valeurs et d'options
        // Constitution des listes de valeurs possibles et constitution des listes d'options possibles
        public void LoadXMLItemData(DataTableCollection aDataTable, ListOfAllMyMusicPlayerCmdClass aCompletListOfCmd)
        {
            // Grows either the value list or the option list of a command by one ParameterStruct
            // per Item row. Whether an item belongs to a value or an option is decided from its
            // ancestor tables, not from its own columns. Items are appended in row order, so array
            // order follows the order of Item rows in the table.
            DataTable l_DataTable = null;
            List<ExtraCommandClass> l_ListOfCmd;
            ExtraCommandClass l_ExtraCommand;
            ParameterStruct[] l_StructTab;
            ParameterStruct[] l_tempStructTab;
            bool isOption;
            bool isValue;

            if (aCompletListOfCmd != null)
            {
                l_ListOfCmd = aCompletListOfCmd.ListOfCmd;
                if (l_ListOfCmd != null)
                {
                    if (aDataTable != null)
                    {
                        l_DataTable = aDataTable[XMLDictionary_Item];
                        if (l_DataTable != null)
                        {
                            foreach (DataRow l_DataRow in l_DataTable.Rows)
                            {
                                // Both tests climb the same ancestor chain. An item with neither
                                // ancestor leaves l_tempStructTab null and gets a one-slot array
                                // that is filled and then discarded, so it changes nothing.
                                isOption = RecursLookForGreatParentType(l_DataRow, XMLDictionary_Option);
                                isValue  = RecursLookForGreatParentType(l_DataRow, XMLDictionary_Value);

                                l_ExtraCommand = RecursLookForCommandParent(aDataTable, l_DataRow, l_ListOfCmd);

                                if (l_ExtraCommand != null)
                                {
                                    l_tempStructTab = null;
                                    if (isValue) l_tempStructTab = l_ExtraCommand.ValueStructTab;
                                    // If both flags are true, this later assignment makes the
                                    // option array the one that is extended, and the steps below
                                    // store the result in both fields.
                                    if (isOption) l_tempStructTab = l_ExtraCommand.OptionStructTab;

                                    if (l_tempStructTab != null)
                                    {
                                        // Arrays are never resized in place. A command holding 2
                                        // items gets a new array of length 3 with entries 0 and 1
                                        // copied over, and the new item lands in slot 2.
                                        l_StructTab = new ParameterStruct[l_tempStructTab.Length + 1];
                                        l_tempStructTab.CopyTo(l_StructTab, 0);
                                    }
                                    else
                                    {
                                        // This is the first item for this list: a single slot
                                        // whose name and value stay unset if the row has no Name
                                        // or Value cell.
                                        l_StructTab = new ParameterStruct[1];
                                    }

//(Index de chaque élément)=(Nombre d'éléments-1) CF : ZeroBasedIndexFormule
                                    foreach (DataColumn l_DataColumn in l_DataTable.Columns)
                                    {
                                        if (l_DataColumn.ColumnName == XMLDictionary_Name)
                                            if (l_DataRow[l_DataColumn] != System.DBNull.Value) 
                                                l_StructTab[l_StructTab.Length - 1].name = Convert.ToString(l_DataRow[l_DataColumn]);
                                        // The Value column of an Item row is the item's number,
                                        // parsed as a decimal Int32.
                                        if (l_DataColumn.ColumnName == XMLDictionary_Value) if (l_DataRow[l_DataColumn] != System.DBNull.Value)
                                                l_StructTab[l_StructTab.Length - 1].value = Convert.ToInt32(l_DataRow[l_DataColumn].ToString());
                                    }
                                    if (isValue)
                                    {
                                        // The finished array is copied into a fresh array of the
                                        // same length before being stored on the command.
                                        l_ExtraCommand.ValueStructTab = new ParameterStruct[l_StructTab.Length];
                                        l_StructTab.CopyTo(l_ExtraCommand.ValueStructTab, 0);
                                    }
                                    if (isOption)
                                    {
                                        l_ExtraCommand.OptionStructTab = new ParameterStruct[l_StructTab.Length];
                                        l_StructTab.CopyTo(l_ExtraCommand.OptionStructTab, 0);
                                    }

                                }
                            }
                        }
                    }
                }
            }
        }

        // recherche
        // Recherche de la commande commendente à partir de l'élément "valeur" ou l'élément "option"
        private ExtraCommandClass RecursLookForCommandParent(DataTableCollection aDataTable, DataRow aDataRow, List<ExtraCommandClass> aListOfCmd)
        {
            // Climbs from a row through every parent relation of its table until it reaches a row
            // of the Command table, then maps that row to the command list by position: the third
            // Command row, index 2, returns aListOfCmd[2]. Each relation that yields a parent row
            // overwrites the result, so the answer comes from the last such relation, even if that
            // one finds nothing. A row with no parent returns null.
            ExtraCommandClass l_commande = null;
            DataRow l_GreatParentDataRow;
            DataTable l_DataTable;

            foreach (DataRelation l_DataRelation in aDataRow.Table.ParentRelations)
            {

                l_GreatParentDataRow = aDataRow.GetParentRow(l_DataRelation);
                if (l_GreatParentDataRow != null)
                {
                    if (l_GreatParentDataRow.Table.TableName == XMLDictionary_Command)
                    {
                        l_DataTable = aDataTable[XMLDictionary_Command];
                        if (l_DataTable != null)
                        {
                            foreach (DataRow l_DataRow in l_DataTable.Rows)
                            {
                                // Rows are compared by reference, so only the exact parent row
                                // matches. Its IndexOf position is the list index, and an index at
                                // or beyond the list's Count throws ArgumentOutOfRangeException.
                                if (l_DataRow == l_GreatParentDataRow)
                                {
                                    l_commande = aListOfCmd[l_DataTable.Rows.IndexOf(l_DataRow)];
                                }
                            }
                        }
                    }
                    else
                    {
                        // The parent is not yet a Command row, so the search climbs one level
                        // further; an Item under an Option under a Command takes two steps.
                        l_commande = RecursLookForCommandParent(aDataTable, l_GreatParentDataRow, aListOfCmd);
                    }
                }
            }
            return l_commande;
        }

        // recherche
        // Recherche si l'élément xml descend d'un élément du type donné
        private bool RecursLookForGreatParentType(DataRow aDataRow, string aGreatParentName)
        {
            // Reports whether a parent chain of the row reaches a table named aGreatParentName, at
            // any depth. As with the command lookup, each relation with a parent row overwrites
            // l_found, so the result comes from the last such relation. A row with no parent gives
            // false.
            bool l_found = false;
            DataRow l_GreatParentDataRow;

            foreach (DataRelation l_DataRelation in aDataRow.Table.ParentRelations)
            {

                l_GreatParentDataRow = aDataRow.GetParentRow(l_DataRelation);
                if (l_GreatParentDataRow != null)
                {
                    if (l_GreatParentDataRow.Table.TableName == aGreatParentName)
                    {
                        l_found = true;
                    }
                    else
                    {
                        l_found = RecursLookForGreatParentType(l_GreatParentDataRow, aGreatParentName);
                    }
                }

            }
            return l_found;
        }

        public void LoadXMLDefaultColor(DataTableCollection aDataTable, ListOfAllMyMusicPlayerCmdClass aCompletListOfCmd)
        {
            // Sets a command's DefaultBackGroundColor from the R, G and B cells of a DefaultColor
            // row found under that command; a component whose cell is missing or DBNull keeps its
            // current value.
            DataTable l_DataTable = null;
            List<ExtraCommandClass> l_ListOfCmd;
            ExtraCommandClass l_ExtraCommand;
            byte l_R;
            byte l_G;
            byte l_B;

            if (aCompletListOfCmd != null)
            {
                l_ListOfCmd = aCompletListOfCmd.ListOfCmd;
                if (l_ListOfCmd != null)
                {
                    if (aDataTable != null)
                    {
                        l_DataTable = aDataTable[XMLDictionary_Default_Color];
                        if (l_DataTable != null)
                        {

                            foreach (DataRow l_DataRow in l_DataTable.Rows)
                            {
                                l_ExtraCommand = RecursLookForCommandParent(aDataTable, l_DataRow, l_ListOfCmd);
                                if (l_ExtraCommand != null)
                                {
                                    foreach (DataColumn l_DataColumn in l_DataTable.Columns)
                                    {
                                        // The colour is re-read and rewritten for every column, so
                                        // component changes accumulate. Starting from (10, 20,
                                        // 30), an R column of 255 gives (255, 20, 30), and a
                                        // following B column of 0 gives (255, 20, 0). Columns
                                        // other than R, G and B rewrite the same components
                                        // unchanged.
                                        l_R = l_ExtraCommand.DefaultBackGroundColor.R;
                                        l_G = l_ExtraCommand.DefaultBackGroundColor.G;
                                        l_B = l_ExtraCommand.DefaultBackGroundColor.B;
                                        if (l_DataColumn.ColumnName == XMLDictionary_R)
                                            if (l_DataRow[l_DataColumn] != System.DBNull.Value) l_R = Convert.ToByte(l_DataRow[l_DataColumn]);
                                        if (l_DataColumn.ColumnName == XMLDictionary_G)
                                            if (l_DataRow[l_DataColumn] != System.DBNull.Value) l_G = Convert.ToByte(l_DataRow[l_DataColumn]);
                                        if (l_DataColumn.ColumnName == XMLDictionary_B)
                                            if (l_DataRow[l_DataColumn] != System.DBNull.Value) l_B = Convert.ToByte(l_DataRow[l_DataColumn]);
                                        // FromArgb with three arguments always produces an opaque
                                        // colour, so any alpha in the previous colour is replaced
                                        // by 255.
                                        l_ExtraCommand.DefaultBackGroundColor = System.Drawing.Color.FromArgb(l_R, l_G, l_B);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
