/*
 * Runs Insert on models made of Dialogs.Wall and openings, then reads the saved file to check the
 * parts the program added and the cut planes given to them. Beam lines follow in order, so the
 * tests skip the wall and the opening bodies by count; cut planes are tied to a part by the father
 * id in field 2. Normal recomputes a plane's normal from its stored axes.
 */
using System.Linq;
using System.Windows.Forms;
using CS_Refill_slab_and_wall_openings;
using Xunit;

namespace Tests
{
    public class InsertTests
    {
        private static double[] Normal(string[] cutPlane)
        {
            double[] x = cutPlane[4].Split(',').Select(double.Parse).ToArray();
            double[] y = cutPlane[5].Split(',').Select(double.Parse).ToArray();
            return new[] { x[1] * y[2] - x[2] * y[1], x[2] * y[0] - x[0] * y[2], x[0] * y[1] - x[1] * y[0] };
        }

        [Fact]
        public void InsertFillsEachOpeningWithAPartNamedFromItsPanel()
        {
            string model = Dialogs.NewModel(Dialogs.Wall,
                Dialogs.Opening(2, "Window", "1200*400", "1000,0,1500", "2000,0,1500"),
                Dialogs.Opening(4, "Niche", "600*200", "3000,-80,1500", "3500,-80,1500"));
            MainDialog dialog = Dialogs.Open(model);
            // Eight fields per kind of opening: name, class, material, part prefix and start,
            // assembly prefix and start, comment. By the expectations below, the Window, which
            // reaches Y -200..200 through the wall's -100..100, takes the first eight, and the
            // Niche, Y -180..20, takes the second.
            dialog.Settings.Last().Data = "FILL|2|C30/37|F|10|FA|20|through|RECESS|3|C12/15|R|30|RA|40|recess";

            Dialogs.Insert(dialog);

            // Skips the wall and the two opening bodies.
            var parts = Dialogs.Objects(model, "Beam").Skip(3).ToList();
            // Skip(2) drops kind and id; the part takes profile and end points from its opening
            // and is saved as not selected.
            Assert.Equal(new[] { "FILL", "2", "C30/37", "1200*400", "1000,0,1500", "2000,0,1500", "F", "10", "FA", "20", "through", "0" }, parts[0].Skip(2));
            Assert.Equal(new[] { "RECESS", "3", "C12/15", "600*200", "3000,-80,1500", "3500,-80,1500", "R", "30", "RA", "40", "recess", "0" }, parts[1].Skip(2));
            ProgressBar progress = Dialogs.All<ProgressBar>(dialog).Single();
            Assert.Equal(progress.Maximum, progress.Value);
            dialog.Close();
        }

        [Fact]
        public void OnlyTheFacesAndCutPlanesThatCrossABodyCutItsPart()
        {
            // Inside lies within the wall and End crosses its end face X 6000. CutPlane 10 on the
            // wall removes points where (p - (4000,0,3000))·(1,0,2) > 0: the Recess corner (5000,
            // Z 2700) gives 1000 - 600 = 400 > 0, while all of Through gives less than zero.
            string model = Dialogs.NewModel(Dialogs.Wall,
                Dialogs.Opening(2, "Through", "1200*400", "1000,0,1500", "2000,0,1500"),
                Dialogs.Opening(4, "Recess", "600*200", "4500,-80,2400", "5000,-80,2400"),
                Dialogs.Opening(6, "Inside", "300*100", "500,0,500", "800,0,500"),
                Dialogs.Opening(8, "End", "300*100", "5800,0,500", "6400,0,500"),
                "CutPlane\t10\t1\t4000,0,3000\t2,0,-1\t0,1,0");
            MainDialog dialog = Dialogs.Open(model);

            Dialogs.Insert(dialog);

            // Skip(1) drops the wall's own CutPlane 10.
            var cuts = Dialogs.Objects(model, "CutPlane").Skip(1).ToList();
            var parts = Dialogs.Objects(model, "Beam").Skip(5).Select(part => part[1]).ToList();
            // Through crosses both wall faces, so it is cut by both; Recess below crosses only the
            // face at Y -100 and the copied plane with normal (1,0,2).
            Assert.Equal(new[] { new double[] { 0, -1, 0 }, new double[] { 0, 1, 0 } }, cuts.Where(cut => cut[2] == parts[0]).Select(Normal));
            Assert.Equal(new[] { new double[] { 0, -1, 0 }, new double[] { 1, 0, 2 } }, cuts.Where(cut => cut[2] == parts[1]).Select(Normal));
            Assert.DoesNotContain(cuts, cut => cut[2] == parts[2]);
            string[] end = cuts.Single(cut => cut[2] == parts[3]);
            Assert.Equal("6000,0,1500", end[3]);
            Assert.Equal(new double[] { 1, 0, 0 }, Normal(end));
            dialog.Close();
        }

        [Fact]
        public void AFittingCutsThePartOnTheSideAwayFromTheElement()
        {
            // Fitting axes 1,0,-1 and 0,1,0 give normal (1,0,1), a plane through the Recess span
            // 4600..5400.
            string model = Dialogs.NewModel(Dialogs.Wall,
                Dialogs.Opening(2, "Recess", "600*200", "4600,-80,1500", "5400,-80,1500"),
                "Fitting\t4\t1\t5000,0,1500\t1,0,-1\t0,1,0");
            MainDialog dialog = Dialogs.Open(model);

            Dialogs.Insert(dialog);

            string part = Dialogs.Objects(model, "Beam").Last()[1];
            // The copy is saved with kind CutPlane, so Objects leaves out the wall's Fitting line.
            string[] fromFitting = Dialogs.Objects(model, "CutPlane").Where(cut => cut[2] == part).Last();
            Assert.Equal("5000,0,1500", fromFitting[3]);
            Assert.Equal(new double[] { 1, 0, 1 }, Normal(fromFitting));
            dialog.Close();
        }

        [Fact]
        public void AnOpeningTakesThePanelOfTheEntryOfItsNameElseTheLastAndTheColumnOfItsKind()
        {
            string model = Dialogs.NewModel(Dialogs.Wall,
                Dialogs.Opening(2, "Custom", "1200*400", "1000,0,1500", "2000,0,1500"),
                Dialogs.Opening(4, "Прочие отверстия", "600*200", "3000,-80,1500", "3500,-80,1500"),
                Dialogs.Opening(6, "Unknown", "1200*400", "4000,0,1500", "4500,0,1500"),
                Dialogs.Opening(8, "Дефекты и сколы", "600*200", "5000,-80,1500", "5500,-80,1500"));
            MainDialog dialog = Dialogs.Open(model);
            // The assertions below expect Custom to take Settings[5] and Прочие отверстия
            // Settings[2]; Unknown and Дефекты и сколы take the last entry. Index 8 is the recess
            // column, index 0 the through one.
            dialog.ExtraTypes = "Custom;";
            dialog.Settings[5].Data = "C1||||||||C2";
            dialog.Settings[2].Data = "P1||||||||P2";
            dialog.Settings.Last().Data = "L1||||||||L2";

            Dialogs.Insert(dialog);

            Assert.Equal(new[] { "C1", "P2", "L1", "L2" }, Dialogs.Objects(model, "Beam").Skip(5).Select(part => part[2]));
            dialog.Close();
        }
    }
}
