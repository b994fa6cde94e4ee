using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Scheduler20.Tests
{
    /// <summary>
    /// Drives a MainForm, of Scheduler 2.0 or of Scheduler 2.3 (this file is compiled against
    /// each), through its own menus, buttons and handlers.
    /// </summary>
    static class MainFormDriver
    {
        internal static readonly DateTime DateOfB = new DateTime(DateTime.Now.Year, 3, 10);

        // A shown MainForm holding a new project on aLibrary, as FullCreateANewProject makes it
        // once the device box is answered, with typical day A (Play at 10:00, Stop at 10:01) and
        // typical day B (no event) placed on DateOfB and the next day.
        internal static MainForm NewProject(string aLibrary)
        {
            MainForm lForm = new MainForm();
            lForm.Show();
            Assert.Equal(OpenFileError.NO_ERROR, lForm.OpenXMLDeviceLib(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices", aLibrary)));
            lForm.AffectInterfaceRegardingDeviceLib();
            Reflect.Call(lForm, "CreateGlobalProject", Reflect.Get<string>(lForm, "DeviceRef") + Reflect.Get<string>(lForm, "DeviceRev") + Reflect.Get<string>(lForm, "DeviceName"));
            Project(lForm).Name = "Shop";
            TypicalDayClass lA = new TypicalDayClass { Name = "A", BackGroundColor = Color.FromArgb(255, 30, 144, 255) };
            lA.Events.Add(NewEvent(600, 0x01, 7, "open"));
            lA.Events.Add(NewEvent(601, 0x02, 0, ""));
            TypicalDayClass lB = new TypicalDayClass { Name = "B", BackGroundColor = Color.FromArgb(255, 205, 92, 92) };
            lB.ListOfDates.Add(DateOfB);
            lB.ListOfDates.Add(DateOfB.AddDays(1));
            TypicalDayList(lForm).ListOfTypicalDays.Add(lA);
            TypicalDayList(lForm).ListOfTypicalDays.Add(lB);
            TypicalDayList(lForm).AutoSetListZoneSize();
            Reflect.Call(lForm, "AddHisto", Project(lForm), "new");
            SelectTypicalDay(lForm, lA);
            Reflect.Call(lForm, "AffectStateOfInterface");
            return lForm;
        }

        internal static MyMusicEventClass NewEvent(int aMinute, byte aCode, ushort aValue, string aComments)
        {
            MyMusicEventClass lEvent = new MyMusicEventClass { MinuteOfTheDay = aMinute, Comments = aComments };
            lEvent.AddCmd(new CommandStruct { code = aCode, value = aValue, option = 0 });
            return lEvent;
        }

        // Closes without the save question: the project is dropped first.
        internal static void Close(MainForm aForm)
        {
            Reflect.Set(aForm, "MyProject", null);
            Reflect.Set(aForm, "ProjectFilePath", "");
            aForm.Dispose();
        }

        internal static ClassProject Project(MainForm aForm) { return Reflect.Get<ClassProject>(aForm, "MyProject"); }
        internal static CustomTypicalDayList TypicalDayList(MainForm aForm) { return Reflect.Get<CustomTypicalDayList>(aForm, "customTypicalDayList1"); }
        internal static CustomDailyScheduler Scheduler(MainForm aForm) { return Reflect.Get<CustomDailyScheduler>(aForm, "customDailyScheduler1"); }
        internal static CustomMultiCalendar Calendar(MainForm aForm) { return Reflect.Get<CustomMultiCalendar>(aForm, "customMultiCalendar1"); }
        internal static void Click(MainForm aForm, string aItem) { Reflect.Get<ToolStripItem>(aForm, aItem).PerformClick(); }
        internal static bool Enabled(MainForm aForm, string aItem) { return Reflect.Get<ToolStripItem>(aForm, aItem).Enabled; }
        internal static string UndoText(MainForm aForm) { return Reflect.Get<ToolStripItem>(aForm, "UndoStripButton").Text; }

        // A click on a row of the typical day list.
        internal static void SelectTypicalDay(MainForm aForm, TypicalDayClass aTypicalDay)
        {
            Panel lZone = TypicalDayList(aForm).ListZone;
            int lRow = TypicalDayList(aForm).ListOfTypicalDays.IndexOf(aTypicalDay) * (lZone.Font.Height + 1) + 1;
            Reflect.Call(lZone, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, lRow, 0));
        }

        internal static void SelectEvent(MainForm aForm, MyMusicEventClass aEvent)
        {
            Scheduler(aForm).SelectedEvent = aEvent;
            Scheduler(aForm).AffectStateOfInterface();
        }

        // Acts on the dialog T once the modal loop showing it goes idle, as a user would.
        internal static void WhenShown<T>(Action<T> aAction) where T : Form
        {
            EventHandler lIdle = null;
            lIdle = (s, e) =>
            {
                foreach (Form lForm in Application.OpenForms)
                    if (lForm is T && lForm.Visible)
                    {
                        Application.Idle -= lIdle;
                        aAction((T)lForm);
                        return;
                    }
            };
            Application.Idle += lIdle;
        }

        internal static void Ok(Form aBox) { Reflect.Get<Button>(aBox, "OkButton").PerformClick(); }

        // What both file formats keep of a project: its name, then each zone's typical days, with
        // their name, colour and dates, and each event's minute, first command and comments.
        internal static string Summary(ClassProject aProject)
        {
            StringBuilder lText = new StringBuilder(aProject.Name + "\n");
            foreach (ClassZone lZone in aProject.ListOfZone)
            foreach (TypicalDayClass lDay in lZone.ListOfTypicalDays)
            {
                lText.AppendFormat("{0} {1:X6}", lDay.Name, lDay.BackGroundColor.ToArgb() & 0xFFFFFF);
                foreach (DateTime lDate in lDay.ListOfDates) lText.Append(" " + lDate.ToString("yyyy-MM-dd"));
                foreach (MyMusicEventClass lEvent in lDay.Events)
                    lText.AppendFormat(" [{0} {1}:{2} {3}]", lEvent.MinuteOfTheDay, lEvent.GetCmd(0).code, lEvent.GetCmd(0).value, lEvent.Comments);
                lText.Append("\n");
            }
            return lText.ToString();
        }
    }
}
