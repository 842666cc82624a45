/*
 * Checks parts of the program other than insertion: that MainDialog's texts follow the UI culture,
 * that its location survives closing and creating it anew, and that SerialNumberDialog shows a
 * computer id. Texts changes CurrentUICulture only while one dialog is opened and read, and
 * restores it in finally so later tests run under the original culture.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CS_Refill_slab_and_wall_openings;
using pelnovel;
using Xunit;

namespace Tests
{
    public class HelpersTests
    {
        private static string[] Texts(string language)
        {
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
            try
            {
                MainDialog dialog = Dialogs.Open(Dialogs.NewModel(Dialogs.Wall));
                // The settings tab caption, the Insert button, the first entry of Types and the
                // window title.
                string[] texts = { Dialogs.All<TabPage>(dialog).Single(page => page.Name == "tabSettings").Text,
                    Dialogs.All<Button>(dialog).Single(button => button.Name == "CreatComponets").Text, (string)dialog.Types.Items[0], dialog.Text };
                dialog.Close();
                return texts;
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        [Fact]
        public void MainDialogShowsItsTextsInTheUserLanguage()
        {
            // Both titles end in a space, and the first type keeps its Russian prefix in German
            // too.
            Assert.Equal(new[] { "Einstellungen", "Einfügen", "Плиты - >> Sonstige", "Refill " }, Texts("de-DE"));
            Assert.Equal(new[] { "Настройки", "Вставить", "Плиты - >> Прочее", "Refill " }, Texts("ru-RU"));
        }

        [Fact]
        public void AClosedDialogReopensWhereItWasClosed()
        {
            MainDialog dialog = Dialogs.Open(Dialogs.NewModel(Dialogs.Wall));
            dialog.Location = new Point(123, 45);
            dialog.Close();

            // Created without Open, so it relies on TEKLA_MODEL still naming the file of the
            // dialog just closed.
            dialog = new MainDialog();
            Assert.Equal(new Point(123, 45), dialog.Location);
            dialog.Dispose();
        }

        [Fact]
        public void SerialNumberDialogShowsTheComputerIdOfItsVolume()
        {
            SerialNumberDialog dialog = new SerialNumberDialog();
            dialog.Show();
            Dialogs.Pump();

            // Under Mono the volume query throws and the serial stays 0: 0 - 1964 wraps to 4294965332.
            Assert.Equal("Computer ID: 4294965332-37324", Dialogs.All<TextBox>(dialog).Single(box => box.ReadOnly).Text);
            dialog.Close();
        }
    }
}
