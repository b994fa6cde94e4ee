using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Scheduler20.Tests
{
    public class LanguageTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        [Fact]
        public void EditTypicalDayBoxShowsFrenchTextsUnderFrenchCulture()
        {
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
                using (var box = new EditTypicalDayBox())
                {
                    Assert.Equal("Annuler", Field<Button>(box, "CancelButton").Text);
                }
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                using (var box = new EditTypicalDayBox())
                {
                    Assert.Equal("Cancel", Field<Button>(box, "CancelButton").Text);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = before;
            }
        }
    }
}
