using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace pelnovel
{
    /// <summary>
    /// Gives the program's texts in the user's language from a tab-separated table: a first line
    /// with the language codes of the columns, then one text a line in each of those languages.
    /// </summary>
    public class CSLocalization
    {
        private readonly string[] languages = new string[0];
        private readonly Dictionary<string, string[]> rows = new Dictionary<string, string[]>();

        /// <summary>
        /// Reads the table in file; "" takes the default table beside the program, named after the
        /// program that asks for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSLocalization(string file)
        {
            if (file.Length == 0)
                file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Assembly.GetCallingAssembly().GetName().Name + ".lng");
            if (!File.Exists(file))
                return;
            string[] lines = File.ReadAllLines(file);
            languages = lines[0].Split('\t');
            for (int i = 1; i < lines.Length; i++)
            {
                string[] row = lines[i].Split('\t');
                foreach (string text in row)
                    rows[text] = row;
            }
        }

        /// <summary>
        /// The text in the user's language, or the text itself where the table has none.
        /// </summary>
        public string GetText(string text)
        {
            string[] row;
            int column = Array.IndexOf(languages, CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);
            if (column < 0 || !rows.TryGetValue(text.Trim(), out row) || column >= row.Length || row[column].Length == 0)
                return text;
            return row[column];
        }

        /// <summary>
        /// The german text for a German user language, else the english one.
        /// </summary>
        public string GetText(string english, string german)
        {
            return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "de" ? german : english;
        }

        /// <summary>
        /// Replaces the text of the form and of every control in it with its text in the user's language.
        /// </summary>
        public void Localize(Form form)
        {
            Localize((Control)form);
        }

        private void Localize(Control control)
        {
            control.Text = GetText(control.Text);
            foreach (Control child in control.Controls)
                Localize(child);
        }
    }
}
