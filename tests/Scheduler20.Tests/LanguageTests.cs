/*
 * Checks that EditTypicalDayBox takes its texts from the UI culture that is current when it is
 * built: its Cancel button reads "Annuler" under fr-FR and "Cancel" under en-US.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Scheduler20.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void EditTypicalDayBoxShowsFrenchTextsUnderFrenchCulture()
        {
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
                using (var box = new EditTypicalDayBox())
                {
                    Assert.Equal("Annuler", Reflect.Get<Button>(box, "CancelButton").Text);
                }
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                using (var box = new EditTypicalDayBox())
                {
                    Assert.Equal("Cancel", Reflect.Get<Button>(box, "CancelButton").Text);
                }
            }
            finally
            {
                // Restoring the culture in finally means a failed assertion cannot leave French
                // texts for the tests that run later on this thread.
                Thread.CurrentThread.CurrentUICulture = before;
            }
        }
    }
}
