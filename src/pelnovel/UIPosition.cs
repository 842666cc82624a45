using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace pelnovel
{
    /// <summary>
    /// Saves a form's location when it closes, in a small file under the user's application data
    /// folder, and puts the form back there when it is made again.
    /// </summary>
    public class UIPosition
    {
        private readonly string file;

        public UIPosition(Form form, bool restore)
        {
            file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "pelnovel", form.GetType().FullName + ".position");
            if (restore && File.Exists(file))
            {
                string[] values = File.ReadAllText(file).Split(' ');
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(int.Parse(values[0]), int.Parse(values[1]));
            }
            form.FormClosing += (sender, e) =>
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllText(file, form.Location.X + " " + form.Location.Y);
            };
        }
    }
}
