using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CS_Refill_slab_and_wall_openings;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Starts the program's dialog on a model file of the Tekla Structures stand-in and works it as
    /// a user would.
    /// </summary>
    internal static class Dialogs
    {
        public const string Wall = "Beam\t1\tWALL\t1\tC25/30\t3000*200\t0,0,1500\t6000,0,1500\tW\t1\tWA\t1\t\t1";

        /// <summary>
        /// The lines of an opening of element 1: its body, beam id, and its boolean part, id + 1.
        /// </summary>
        public static string Opening(int id, string name, string profile, string start, string end)
        {
            // The body is not selected, has class 0 and empty numbering prefixes; its boolean part
            // names element 1 as father and the body as operative part.
            return "Beam\t" + id + "\t" + name + "\t0\tC25/30\t" + profile + "\t" + start + "\t" + end + "\t\t1\t\t1\t\t0\n"
                + "BooleanPart\t" + (id + 1) + "\t1\t" + id;
        }

        public static string NewModel(params string[] lines)
        {
            // A new GUID folder per call keeps every test on its own file.
            string folder = Path.Combine(Path.GetTempPath(), "refill-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string model = Path.Combine(folder, "model.txt");
            File.WriteAllLines(model, lines);
            return model;
        }

        public static MainDialog Open(string model)
        {
            // The Model constructor reads this variable, so it has to be set before MainDialog is
            // created.
            Environment.SetEnvironmentVariable("TEKLA_MODEL", model);
            // Without a Forms context, work posted to the current context would not come back
            // through this thread's message loop, which Pump drains.
            if (!(SynchronizationContext.Current is WindowsFormsSynchronizationContext))
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            MainDialog dialog = new MainDialog();
            dialog.Show();
            Pump();
            return dialog;
        }

        public static void Pump()
        {
            // Ten rounds of DoEvents with 5 ms sleeps give queued messages and timer ticks about
            // 50 ms to run.
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static IEnumerable<T> All<T>(Control control) where T : Control
        {
            // Depth first, so controls inside tab pages and panels are found too; a child comes
            // after its own descendants.
            return control.Controls.Cast<Control>().SelectMany(child => All<T>(child).Concat(child is T ? new[] { (T)child } : new T[0]));
        }

        public static void Click(Control owner, string text)
        {
            // Single throws unless exactly one button carries the text.
            All<Button>(owner).Single(button => button.Text == text).PerformClick();
            Pump();
        }

        /// <summary>
        /// Clicks Add new and answers the dialog that it opens, if any, with the name.
        /// </summary>
        public static void AddType(MainDialog dialog, string name)
        {
            // A Forms timer still ticks inside the modal loop that the click may start, so it can
            // fill and accept NewType while PerformClick has not returned; it polls every 20 ms.
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer() { Interval = 20 };
            answer.Tick += (sender, e) =>
            {
                NewType newType = Application.OpenForms.OfType<NewType>().FirstOrDefault();
                if (newType == null)
                    return;
                answer.Stop();
                All<TextBox>(newType).Single().Text = name;
                newType.AcceptButton.PerformClick();
            };
            answer.Start();
            Click(dialog, "Add new");
            // Stops the timer when the click opened no dialog.
            answer.Stop();
        }

        public static void Insert(MainDialog dialog)
        {
            Button insert = All<Button>(dialog).Single(button => button.Text == "Insert");
            insert.PerformClick();
            // Waits up to 30 s for the button to be enabled again; the do-while pumps at least
            // once even if it never turned off.
            DateTime end = DateTime.Now.AddSeconds(30);
            do
                Pump();
            while (!insert.Enabled && DateTime.Now < end);
        }

        /// <summary>
        /// The model file's objects of one kind, each as its fields.
        /// </summary>
        public static List<string[]> Objects(string model, string kind)
        {
            // Reads the file as CommitChanges wrote it; a blank line gives a single empty field
            // and is never matched.
            return File.ReadAllLines(model).Select(line => line.Split('\t')).Where(fields => fields[0] == kind).ToList();
        }
    }
}
