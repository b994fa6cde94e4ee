/*
 * Defines the data tree of a scheduling project. A ClassProject holds zones, each ClassZone holds
 * typical days, each TypicalDayClass holds a list of events and a list of dates, and each
 * MyMusicEventClass holds a minute of the day plus a fixed table of command slots. Most of the
 * logic is in the event class: its command table marks free slots with empty codes, and AddCmd,
 * DeleteCmd and GetNumOfCmd all rely on that marker, which the constructor sets through
 * ClearAllCmd. ListOfAllMyMusicPlayerCmdClass gathers ExtraCommandClass entries and looks them up
 * by command code. ClassHisto pairs a ClassProject with selected dates and two selection indexes.
 * The project tree classes and ClassHisto are marked [Serializable], while
 * ListOfAllMyMusicPlayerCmdClass, ExtraCommandClass and HeaderDeviceLibClass are not.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;



namespace WindowsFormsApplication1
{
    /// <summary>
    /// ClassMyMusicEvent permet de représenter une ligne d'évènement d'une journée typique definie par ClassTypicalDay.
    /// </summary>
    /// 
    [Serializable()]
    public class MyMusicEventClass
    {
        /// <summary>
        /// Holds hours and minutes only, with no seconds. For example, 13:45 is stored as 13 * 60 +
        /// 45 = 825.
        /// </summary>
        private int fMinute; // le nombre de minute par rapport à minuit.
        private System.Drawing.Color fBackGroundColor; // couleur d'affichage pour la GUI
        private bool fPrioritary;
        private UInt16 fOption; // champ utilisé pour un usage futur
        private string fComments;
        /// <summary>
        /// There is a fixed table of 32 slots, and an empty slot is marked by code
        /// TypesOfCmdCode.EMPTY_VALUE_BYTE. The loops below use the array's own length, so they
        /// still work if GetCommandArray assigns a table of another size.
        /// </summary>
        private CommandStruct[] fTabOfCommands = new CommandStruct[32];
        /// <summary>
        /// The last valid minute, 1439.
        /// </summary>
        private const int LastMinuteOfTheDay = 23 * 60 + 59;  // 0 .. LastMinuteOfTheDay car 00:00 est valide
        public MyMusicEventClass()
        {
            // Cette classe est créée par le programme pour stocker les valeurs d'une ligne de l'interface graphique.
            // MyMusicEvent() creation constructeur d'une ligne.
            fMinute = 0;
            fBackGroundColor = Color.Black;
            fPrioritary = false;
            // 65535 is the largest UInt16 value, so every bit of the option starts set.
            fOption = 65535;
            fComments = "";
            // Writes the three empty markers into every slot so that AddCmd and GetNumOfCmd see a
            // fresh table as empty. Without this call, each slot would keep its default value, and
            // AddCmd would treat it as free only if that default code happened to equal
            // TypesOfCmdCode.EMPTY_VALUE_BYTE.
            ClearAllCmd();
        }

        #region PROPERTIES

        /// <summary>
        /// The setter does not check the range. Callers must keep the value within
        /// 0..LastMinuteOfTheDay (0..1439) or GetAsTimeCode will throw.
        /// </summary>
        public int MinuteOfTheDay
        {
            get { return fMinute; }
            set { fMinute = value; }
        }

        // Retourne le champ fMinute sous forme de hh:mm:ss:ms
        public DateTime GetAsTimeCode()
        {
            // The date part is fixed at 2000-01-01 and the seconds are always 0, so only the time
            // of day carries meaning. For example, 825 gives hour 825 / 60 = 13 and minute 825 %
            // 60 = 45, which is 13:45:00.
            return new DateTime(2000, 1, 1, fMinute / 60, fMinute % 60, 00);
        }

        public void SetAsTimeCode(DateTime aDateTime)
        {
            // Drops the date, seconds and milliseconds, so 13:45:59 on any day becomes 825. Any
            // DateTime maps into 0..1439, so a value set here always round-trips through
            // GetAsTimeCode.
            fMinute = aDateTime.Hour * 60 + aDateTime.Minute;
        }
        public Color BackGroundColor
        {
            get { return fBackGroundColor; }
            set { fBackGroundColor = value; }
        }

        public bool Prioritary
        {
            get { return fPrioritary; }
            set { fPrioritary = value; }
        }
        public UInt16 Option
        {
            get { return fOption; }
            set { fOption = value; }
        }

        public string Comments
        {
            get { return fComments; }
            set { fComments = value; }
        }


        /// <summary>
        /// Returns the event's own array, not a copy, so writes through it change the event
        /// directly. The setter replaces the whole table, and every method below then works on the
        /// new array and its length.
        /// </summary>
        public CommandStruct[] GetCommandArray
        {
            get { return fTabOfCommands; }
            set { fTabOfCommands = value; }
         }

        public bool SetCmd(int aIndex, CommandStruct aCmdStruct)
        {
            bool res = false;
            // Only the upper bound is tested against the current table length. With 32 slots,
            // index 31 is written and returns true, while index 32 returns false and changes
            // nothing.
            if (aIndex <= fTabOfCommands.LongLength - 1)
            {
                // Overwrites the slot whether or not it already held a command, unlike AddCmd,
                // which only fills a slot marked empty. All three fields are copied, so the slot
                // ends up equal to the argument.
                fTabOfCommands[aIndex].code = aCmdStruct.code;
                fTabOfCommands[aIndex].value = aCmdStruct.value;
                fTabOfCommands[aIndex].option = aCmdStruct.option;
                res = true;
            }
            return res;
        }
        public CommandStruct GetCmd(int aIndex)
         {
             // There is no range check here, unlike in SetCmd and DeleteCmd. An index outside the
             // table raises the array's IndexOutOfRangeException instead of returning a status.
             return fTabOfCommands[aIndex];
         }
        /// <summary>
        /// The command goes into the first slot whose code is TypesOfCmdCode.EMPTY_VALUE_BYTE. Slots
        /// freed by DeleteCmd are reused, so array order is not insertion order. Returns false when
        /// every slot is in use, and the command is then lost.
        /// </summary>
        public bool AddCmd(CommandStruct aCmdStruct)
         {
             bool result = false;
             // The counter runs from 1 to the length and indexes with i-1, which covers slots 0
             // through length-1.
             for (int i = 1; i <= fTabOfCommands.LongLength; i++)
             {
                 // The test is on the code only. A slot with that empty code counts as free even if
                 // its value or option are set.
                 if (fTabOfCommands[i-1].code == (byte)TypesOfCmdCode.EMPTY_VALUE_BYTE)
                 {
                     fTabOfCommands[i-1].code = aCmdStruct.code;
                     fTabOfCommands[i-1].value = aCmdStruct.value;
                     fTabOfCommands[i-1].option = aCmdStruct.option;
                     result = true;
                     // Stops at the first free slot, so one call fills exactly one slot.
                     break;
                 }
             }
             return result;
         }
        public int GetNumOfCmd()
        {
            int result = 0;
            // Counts occupied slots anywhere in the table. Because deletions leave gaps, the count
            // is not the position of the last command. For example, commands in slots 0 and 2 give
            // 2 while slot 1 is free.
            for (int i = 1; i <= fTabOfCommands.LongLength; i++)
            {
                if (fTabOfCommands[i-1].code != (byte)TypesOfCmdCode.EMPTY_VALUE_BYTE)
                {
                    result++;
                }
            }
            return result;
        }
        public bool DeleteCmd(int aIndex)
        {
            bool res = false;
            // Uses the same bound rule as SetCmd. The slot is emptied in place and later commands
            // are not shifted down, so the next AddCmd fills this gap first. It returns true even
            // when the slot was already empty.
            if (aIndex <= fTabOfCommands.LongLength - 1)
            {
                fTabOfCommands[aIndex].code = (byte)TypesOfCmdCode.EMPTY_VALUE_BYTE;
                fTabOfCommands[aIndex].value = (ushort)TypesOfCmdValue.EMPTY_VALUE_USHORT;
                fTabOfCommands[aIndex].option = (byte)TypesOfCmdOption.EMPTY_VALUE_BYTE;
                res = true;
            }
            return res;
        }
        public void ClearAllCmd()
         {
             for (int i = 1; i <= fTabOfCommands.LongLength; i++)
             {
                 // Resets the code, value and option to their empty markers, whereas AddCmd and
                 // GetNumOfCmd test only the code.
                 fTabOfCommands[i-1].code = (byte)TypesOfCmdCode.EMPTY_VALUE_BYTE;
                 fTabOfCommands[i-1].value = (ushort)TypesOfCmdValue.EMPTY_VALUE_USHORT;
                 fTabOfCommands[i-1].option = (byte)TypesOfCmdOption.EMPTY_VALUE_BYTE;
             }
         }

        #endregion
    }

    /// <summary>
    /// classtypicalday permet de représenter une journée typique definie par classTypicalDay.
    /// </summary>
    /// 
    [Serializable()]
    public class TypicalDayClass
    {
        private string fName; // nom de la journee
        private System.Drawing.Color fBackGroundColor; // couleur d'affichage pour la GUI

        private byte fOption; // champ utilisé pour un usage futur
        private string fComments;
        /// <summary>
        /// The events are kept in list order. Nothing here sorts them by MinuteOfTheDay or rejects
        /// two events at the same minute.
        /// </summary>
        private List<MyMusicEventClass> fListOfEvent; // liste d'event
        /// <summary>
        /// Like the event list, this is a plain list with no ordering or duplicate check.
        /// </summary>
        private List<DateTime> fListOfDates;  // liste

        public TypicalDayClass()
        {
            fName = "";
            fBackGroundColor = Color.Black;
            // 0xFF, which is 255, sets every bit of the byte option.
            fOption = 0xFF;
            fComments = "";
            fListOfEvent = new List<MyMusicEventClass>();
            fListOfDates = new List<DateTime>();
        }

        #region PROPERTIES

        public string Name
        {
            get { return fName; }
            set { fName = value; }
        }

        public Color BackGroundColor
        {
            get { return fBackGroundColor; }
            set { fBackGroundColor = value; }
        }

        public byte Option
        {
            get { return fOption; }
            set { fOption = value; }
        }

        public string Comments
        {
            get { return fComments; }
            set { fComments = value; }
        }

        /// <summary>
        /// The getter returns the live list, so callers add and remove events on the typical day
        /// itself. The setter stores whatever reference it is given.
        /// </summary>
        public List<MyMusicEventClass> Events
        {
            get { return fListOfEvent; }
            set { fListOfEvent = value; }
        }

        public List<DateTime> ListOfDates
        {
            get { return fListOfDates; }
            set { fListOfDates = value; }
        }

        #endregion PROPERTIES

    }

    /// <summary>
    /// class ClassZone
    /// </summary>
    ///
    [Serializable()]
    public class ClassZone
    {

        private string fName;
        private string fComments;
        private System.Drawing.Color fBackGroundColor;
        /// <summary>
        /// Starts as an empty list, so ListOfTypicalDays is non-null on a new zone until a setter
        /// replaces it.
        /// </summary>
        private List<TypicalDayClass> fTypicalDayList;

        public ClassZone()
        {
            fName = "";
            fComments = "";
            fBackGroundColor = Color.Black;
            fTypicalDayList = new List<TypicalDayClass>();
        }

        #region PROPERTIES

        public string Name
        {
            get { return fName; }
            set { fName = value; }
        }

        public string Comments
        {
            get { return fComments; }
            set { fComments = value; }
        }

        public List<TypicalDayClass> ListOfTypicalDays
        {
            get { return fTypicalDayList; }
            set { fTypicalDayList = value; }
        }

        public Color BackGroundColor
        {
            get { return fBackGroundColor; }
            set { fBackGroundColor = value; }
        }

        #endregion PROPERTIES

    }

    /// <summary>
    /// class ClassProject
    /// </summary>
    ///
    [Serializable()]
    public class ClassProject
    {
        private string fDeviceName;
        private string fName;
        private string fAuthor;
        private DateTime fCreationDate;
        private string fClient;
        private string fComments;
        private string fSoftVersion;
        private List<ClassZone> fZoneList;

        public ClassProject()
        {
            fDeviceName = "";
            fName = "";
            fAuthor = "";
            // The creation date is taken as local time when the object is constructed. It can
            // later be overwritten through CreationDate.
            fCreationDate = DateTime.Now;
            fClient = "";
            fComments = "";
            fSoftVersion = "";
            // Starts as an empty list, so ListOfZone can be enumerated right after construction.
            fZoneList = new List<ClassZone>();

        }

        #region GET SET

        public string Device
         {
             get { return fDeviceName; }
             set { fDeviceName = value; }
         }

        public string Name
        {
            get { return fName; }
            set { fName = value; }
        }

        public string Author
        {
            get { return fAuthor; }
            set { fAuthor = value; }
        }

        public string Client
        {
            get { return fClient; }
            set { fClient = value; }
        }

        public string Comments
        {
            get { return fComments; }
            set { fComments = value; }
        }

        public string SoftVersion
        {
            get { return fSoftVersion; }
            set { fSoftVersion = value; }
        }

        public DateTime CreationDate
        {
            get { return fCreationDate; }
            set { fCreationDate = value; }
        }

        public List<ClassZone> ListOfZone
        {
            get { return fZoneList; }
            set { fZoneList = value; }
        }
        #endregion GET SET

    }

    public class ListOfAllMyMusicPlayerCmdClass
    {
        /// <summary>
        /// Holds the command descriptions that GetExtraCommandClass and GetDefaultBackGroundColor
        /// search by code.
        /// </summary>
        private List<ExtraCommandClass> fListOfCmd = new List<ExtraCommandClass>();
        private uint fTypicalDayTitleByte;
        private bool fTypicalDayColor;
        private uint fTypicalDayCommentsByte;
        private bool fEventPriority;
        private bool fEventColor;
        private uint fEventCommandMax;
        private uint fEventCommentsByte;

        public ListOfAllMyMusicPlayerCmdClass()
        {
            // All numeric fields start at 0 and all flags at false until a caller sets them.
            fTypicalDayTitleByte = 0;
            fTypicalDayColor = false;
            fTypicalDayCommentsByte = 0;
            fEventPriority = false;
            fEventColor = false;
            fEventCommandMax = 0;
            fEventCommentsByte = 0;
        }


        public List<ExtraCommandClass> ListOfCmd
        {
            get { return fListOfCmd; }
            set { fListOfCmd = value; }
        }

        public uint TypicalDayTitleByte
         {
             get { return fTypicalDayTitleByte; }
             set { fTypicalDayTitleByte = value; }
         }
        public bool TypicalDayColor
        {
            get { return fTypicalDayColor; }
            set { fTypicalDayColor = value; }
        }
        public uint TypicalDayCommentsByte
        {
            get { return fTypicalDayCommentsByte; }
            set { fTypicalDayCommentsByte = value; }
        }
        public bool EventPriority
        {
            get { return fEventPriority; }
            set { fEventPriority = value; }
        }
        public bool EventColor
        {
            get { return fEventColor; }
            set { fEventColor = value; }
        }
        public uint EventCommandMax
        {
            get { return fEventCommandMax; }
            set { fEventCommandMax = value; }
        }
        public uint EventCommentsByte
        {
            get { return fEventCommentsByte; }
            set { fEventCommentsByte = value; }
        }
        public ExtraCommandClass GetExtraCommandClass(byte aCmdCodeRef)
        {
            ExtraCommandClass result = null;
            // The loop does not stop at the first match. If several entries share the same code,
            // the last one in the list is returned, and null is returned when none match.
            foreach (ExtraCommandClass myCmd in fListOfCmd)
            {
                if (aCmdCodeRef == myCmd.TypeOfCmd)
                {
                    result = myCmd;
                }
            }
            return result;
        }
        /// <summary>
        /// Scans every entry with the requested code and keeps the last one whose color is not
        /// Color.Empty. Entries without a color do not erase a color found earlier. For example,
        /// entries (code 5, Red) then (code 5, Empty) give Red, and no match at all gives
        /// Color.Empty.
        /// </summary>
        public System.Drawing.Color GetDefaultBackGroundColor(byte aCmdCodeRef)
        {
            System.Drawing.Color result = Color.Empty;
            foreach (ExtraCommandClass myCmd in fListOfCmd)
            {
                if (aCmdCodeRef == myCmd.TypeOfCmd)
                {
                    // This uses Color's == operator, which also compares how the color was
                    // created. A color built from ARGB 0 is therefore not equal to Color.Empty and
                    // would be returned.
                    if(myCmd.DefaultBackGroundColor != Color.Empty)
                    result = myCmd.DefaultBackGroundColor;
                }
            }
            return result;
        }



    }

    public class ExtraCommandClass
    {
        private byte fTypeOfCmd;  // reference sur un code définit dans la lib 

        private string fFormattedCommandString;
        private string fFormattedValueString;  // décrit dans la lib en format json 
        private string fFormattedOptionString; // décrit dans la lib en format json 

        private ParameterStruct[] fFormattedValueStrTab;
        private int fValueMaxValue;
        private int fValueMinValue;
        private int fValueDefaultValue;
        private string fValueTitleString;

        private ParameterStruct[] fFormattedOptionStrTab;
        private int fOptionMaxValue;
        private int fOptionMinValue;
        private int fOptionDefaultValue;
        private string fOptionTitleString;

        private bool fAllowNextCommand;
        private System.Drawing.Color fDefaultBackGroundColor;

        /// <summary>
        /// Only the code and the three strings come from the caller. The parameter tables stay
        /// null, the limits and defaults stay 0, and the titles stay empty until the setters fill
        /// them.
        /// </summary>
        public ExtraCommandClass(byte aTypeOfCmdCode, string aFormattedCommandStr, string aFormattedValueStr, string aFormattedOptionStr)
        {
            fTypeOfCmd = aTypeOfCmdCode;
            fFormattedCommandString = aFormattedCommandStr;
            fFormattedValueString = aFormattedValueStr;
            fFormattedOptionString = aFormattedOptionStr;
            // A null table means no value parameters have been assigned yet, so readers of
            // ValueStructTab must handle null.
            fFormattedValueStrTab = null;
            fValueMaxValue = fValueMinValue = fValueDefaultValue = 0;
            fFormattedOptionStrTab = null;
            fOptionMaxValue = fOptionMinValue = fOptionDefaultValue = 0;
            fValueTitleString = "";
            fOptionTitleString = "";
            // Every new description allows a following command until AllowNextCommand is set to
            // false.
            fAllowNextCommand = true;
            // Color.Empty stands for no default color. GetDefaultBackGroundColor skips such
            // entries.
            fDefaultBackGroundColor = Color.Empty;
        }

        public byte TypeOfCmd
         {
             get { return fTypeOfCmd; }
             set { fTypeOfCmd = value; }
         }
        public string FormattedCommandString
         {
             get { return fFormattedCommandString; }
             set { fFormattedCommandString = value; }
         }
        public string FormattedValueString
         {
             get { return fFormattedValueString; }
             set { fFormattedValueString = value; }
         }
        public string FormattedOptionString
         {
             get { return fFormattedOptionString; }
             set { fFormattedOptionString = value; }
         }

        public ParameterStruct[] ValueStructTab
        {
            get { return fFormattedValueStrTab; }
            set { fFormattedValueStrTab = value; }
        }
        public int ValueMaxValue
        {
            get { return fValueMaxValue; }
            set { fValueMaxValue = value; }
        }
        public int ValueMinValue
        {
            get { return fValueMinValue; }
            set { fValueMinValue = value; }
        }
        public int ValueDefaultValue
        {
            get { return fValueDefaultValue; }
            set { fValueDefaultValue = value; }
        }
        public ParameterStruct[] OptionStructTab
        {
            get { return fFormattedOptionStrTab; }
            set { fFormattedOptionStrTab = value; }
        }
        public int OptionMaxValue
        {
            get { return fOptionMaxValue; }
            set { fOptionMaxValue = value; }
        }
        public int OptionMinValue
        {
            get { return fOptionMinValue; }
            set { fOptionMinValue = value; }
        }
        public int OptionDefaultValue
        {
            get { return fOptionDefaultValue; }
            set { fOptionDefaultValue = value; }
        }
        public string ValueTitle
        {
            get { return fValueTitleString; }
            set { fValueTitleString = value; }
        }
        public string OptionTitle
        {
            get { return fOptionTitleString; }
            set { fOptionTitleString = value; }
        }
        public bool AllowNextCommand
        {
            get { return fAllowNextCommand; }
            set { fAllowNextCommand = value; }
        }
        public System.Drawing.Color DefaultBackGroundColor
        {
            get { return fDefaultBackGroundColor; }
            set { fDefaultBackGroundColor = value; }
        }

    }
    public class HeaderDeviceLibClass
    {
        private string fDeviceRef;
        private string fDeviceRev;
        private string fDeviceName;
        private string fFilePath;

        /// <summary>
        /// All four strings start empty rather than null.
        /// </summary>
        public HeaderDeviceLibClass()
        {
            fDeviceRef = "";
            fDeviceRev = "";
            fDeviceName = "";
            fFilePath = "";
        }
        public string DeviceRef
        {
            get { return fDeviceRef; }
            set { fDeviceRef = value; }
        }
        public string DeviceRev
        {
            get { return fDeviceRev; }
            set { fDeviceRev = value; }
        }
        public string DeviceName
        {
            get { return fDeviceName; }
            set { fDeviceName = value; }
        }
        public string FilePath
        {
            get { return fFilePath; }
            set { fFilePath = value; }
        }
    }
    /// <summary>
    /// class ClassHisto
    /// </summary>
    ///
    [Serializable()]
    public class ClassHisto
    {
        /// <summary>
        /// Holds a whole ClassProject alongside the selection state, so one ClassHisto carries a
        /// project together with the dates and indexes chosen for it.
        /// </summary>
        private ClassProject fProjectState;
        private List<DateTime> fCalendarListOfSelectedDate;
        private string fName = "";
        private int fSelectedTypicalDayIndex;
        private int fSelectedEventIndex;

        public ClassHisto()
        {
            // A fresh empty project is created so that Project is non-null on a new instance.
            fProjectState = new ClassProject();
            fCalendarListOfSelectedDate = new List<DateTime>();
            fName = "";
            fSelectedTypicalDayIndex = -1;  // none
            // Uses -1 for no selection, like the typical-day index above. Neither setter checks
            // the value against the project's lists, so callers must range-check these indexes
            // before using them.
            fSelectedEventIndex = -1;
        }

        #region PROPERTIES

        public ClassProject Project
        {
            get { return fProjectState; }
            set { fProjectState = value; }
        }

        public List<DateTime> CalendarListOfSelectedDate
        {
            get { return fCalendarListOfSelectedDate; }
            set { fCalendarListOfSelectedDate = value; }
        }

        public string Name
        {
            get { return fName; }
            set { fName = value; }
        }

        public int SelectedTypicalDayIndex
        {
            get { return fSelectedTypicalDayIndex; }
            set { fSelectedTypicalDayIndex = value; }
        }

        public int SelectedEventIndex
        {
            get { return fSelectedEventIndex; }
            set { fSelectedEventIndex = value; }
        }

        #endregion PROPERTIES

    }

}
