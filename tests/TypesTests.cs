/*
 * Tests the type list of the main dialog through the Dialogs helpers: each test opens a new wall
 * model, sets custom types through ExtraTypes, then selects, adds, deletes or saves entries and
 * checks the list and its setting panels. The list holds five fixed entries, then the custom
 * types, then one final fixed entry, which is why the asserts skip five items. Each test closes
 * its dialog at the end.
 */
using System.Linq;
using CS_Refill_slab_and_wall_openings;
using Xunit;

namespace Tests
{
    public class TypesTests
    {
        [Fact]
        public void ChoosingAnEntryShowsItsPanelWithTheEntryAsLabel()
        {
            MainDialog dialog = Dialogs.Open(Dialogs.NewModel(Dialogs.Wall));
            dialog.ExtraTypes = "A;B;";

            // With types A and B, index 3 is still a fixed entry, while 5 and 6 are A and B and 7
            // is the final entry.
            dialog.Types.SelectedIndex = 3;
            Assert.Equal(new[] { dialog.Settings[3] }, dialog.Settings.Where(setting => setting.Visible));
            Assert.Equal("Прямоугольные отверстия - >> Прочее", dialog.Settings[3].TextLabel);

            dialog.Types.SelectedIndex = 7;
            Assert.Equal(new[] { dialog.Settings.Last() }, dialog.Settings.Where(setting => setting.Visible));
            Assert.Equal("Дефекты и сколы", dialog.Settings.Last().TextLabel);
            dialog.Close();
        }

        [Fact]
        public void AddNewAddsATypeBeforeTheLastEntryUpTo36Entries()
        {
            MainDialog dialog = Dialogs.Open(Dialogs.NewModel(Dialogs.Wall));

            Dialogs.AddType(dialog, "Beton");
            // An empty name adds no entry, so only Beton comes before the final entry.
            Dialogs.AddType(dialog, "");

            Assert.Equal(new[] { "Beton - >> Прочее", "Дефекты и сколы" }, dialog.Types.Items.Cast<string>().Skip(5));
            // Thirty custom types plus six fixed entries already make 36, so adding Extra leaves
            // the count at 36.
            dialog.ExtraTypes = string.Concat(Enumerable.Range(1, 30).Select(i => "T" + i + ";"));
            Dialogs.AddType(dialog, "Extra");
            Assert.Equal(36, dialog.Types.Items.Count);
            dialog.Close();
        }

        [Fact]
        public void DeleteRemovesACustomTypeAndMovesThePanelsAfterItUp()
        {
            MainDialog dialog = Dialogs.Open(Dialogs.NewModel(Dialogs.Wall));
            dialog.ExtraTypes = "A;B;C;";
            dialog.Settings[5].Data = "a";
            dialog.Settings[6].Data = "b";
            dialog.Settings[7].Data = "c";
            Dialogs.Click(dialog, "Save");

            // Index 6 is B, so deleting it moves C's panel and data up from 7 to 6.
            dialog.Types.SelectedIndex = 6;
            Dialogs.Click(dialog, "Delete");
            // Index 2 is fixed and index 7 is now the final entry, so neither of these deletes
            // changes anything.
            dialog.Types.SelectedIndex = 2;
            Dialogs.Click(dialog, "Delete");
            dialog.Types.SelectedIndex = 7;
            Dialogs.Click(dialog, "Delete");

            Assert.Equal(new[] { "A - >> Прочее", "C - >> Прочее", "Дефекты и сколы" }, dialog.Types.Items.Cast<string>().Skip(5));
            // Only the first field of each panel's data is compared; the final entry's panel moved
            // up to 7 and holds empty data.
            Assert.Equal(new[] { "a", "c", "" }, dialog.Settings.Skip(5).Take(3).Select(setting => setting.Data.Split('|')[0]));
            dialog.Close();
        }

        [Fact]
        public void TypesSavedAsStandardOpenWithAFreshStart()
        {
            string model = Dialogs.NewModel(Dialogs.Wall);
            MainDialog dialog = Dialogs.Open(model);
            dialog.ExtraTypes = "A;B;";
            // Each data string has sixteen pipe-separated fields whose first and last values
            // depend on i, so a panel reloaded at the wrong index fails.
            for (int i = 0; i < dialog.Settings.Count; i++)
                dialog.Settings[i].Data = "N" + i + "|||||||||||||||C" + i;
            Dialogs.Click(dialog, "Save");
            dialog.Close();

            dialog = Dialogs.Open(model);

            Assert.Equal(new[] { "A - >> Прочее", "B - >> Прочее", "Дефекты и сколы" }, dialog.Types.Items.Cast<string>().Skip(5));
            for (int i = 0; i < dialog.Settings.Count; i++)
                Assert.Equal("N" + i + "|||||||||||||||C" + i, dialog.Settings[i].Data);
            dialog.Close();
        }
    }
}
