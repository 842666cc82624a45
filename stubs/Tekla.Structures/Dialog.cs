// Stand-in for Tekla Structures (Tekla.Structures.Dialog): the dialog base that keeps a stored value
// for each control given an attribute name, and the row that saves and loads those values.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Tekla.Structures.Dialog
{
    /// <summary>
    /// Here a plain class of two dictionaries filled by method calls; in Tekla Structures it is a
    /// designer component that offers AttributeName, AttributeTypeName and BindPropertyName as
    /// properties on each control.
    /// </summary>
    public class StructuresExtender
    {
        internal readonly Dictionary<Control, string> AttributeNames = new Dictionary<Control, string>();
        private readonly Dictionary<Control, string> BindPropertyNames = new Dictionary<Control, string>();

        public void SetAttributeName(Control control, string name)
        {
            if (string.IsNullOrEmpty(name))
                AttributeNames.Remove(control);
            else
                AttributeNames[control] = name;
        }

        /// <summary>
        /// The stand-in keeps every value as the bound property holds it, so the type name is not used.
        /// </summary>
        public void SetAttributeTypeName(Control control, string typeName)
        {
        }

        public void SetBindPropertyName(Control control, string name)
        {
            BindPropertyNames[control] = name;
        }

        /// <summary>
        /// BindPropertyName, or where that is empty the control's DefaultBindingProperty, else Text;
        /// null when the control has no such property.
        /// </summary>
        internal PropertyDescriptor GetBoundProperty(Control control)
        {
            string name;
            BindPropertyNames.TryGetValue(control, out name);
            if (string.IsNullOrEmpty(name))
                name = ((DefaultBindingPropertyAttribute)TypeDescriptor.GetAttributes(control)[typeof(DefaultBindingPropertyAttribute)]).Name ?? "Text";
            return TypeDescriptor.GetProperties(control)[name];
        }
    }

    public class ApplicationFormBase : Form
    {
        protected StructuresExtender structuresExtender = new StructuresExtender();
        private readonly Dictionary<Control, object> values = new Dictionary<Control, object>();

        /// <summary>
        /// The attributes folder beside the model file, or null without a model.
        /// </summary>
        internal static string AttributesFolder
        {
            get
            {
                string model = Environment.GetEnvironmentVariable("TEKLA_MODEL");
                return model == null ? null : Path.Combine(Path.GetDirectoryName(Path.GetFullPath(model)), "attributes");
            }
        }

        private string GetSettingsFile(string name)
        {
            return Path.Combine(AttributesFolder, name + "." + Name);
        }

        public void InitializeForm()
        {
            foreach (Control control in structuresExtender.AttributeNames.Keys)
            {
                PropertyDescriptor property = structuresExtender.GetBoundProperty(control);
                if (property != null)
                    values[control] = property.GetValue(control);
            }
        }

        public T GetAttributeValue<T>(Control control)
        {
            object value;
            return values.TryGetValue(control, out value) ? (T)value : default(T);
        }

        public void SetAttributeValue(Control control, object value)
        {
            PropertyDescriptor property = structuresExtender.GetBoundProperty(control);
            if (property == null)
                return;
            values[control] = value;
            property.SetValue(control, value);
        }

        internal void SaveValues(string name)
        {
            string file = GetSettingsFile(name);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllLines(file, values.Select(item => structuresExtender.AttributeNames[item.Key] + " "
                + Convert.ToString(item.Value, CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Loads the settings saved under the name; false when there are none.
        /// </summary>
        internal bool LoadValues(string name)
        {
            string file = GetSettingsFile(name);
            if (!File.Exists(file))
                return false;
            foreach (string line in File.ReadAllLines(file))
            {
                int space = line.IndexOf(' ');
                foreach (Control control in structuresExtender.AttributeNames.Where(item => item.Value == line.Substring(0, space)).Select(item => item.Key).ToList())
                    SetAttributeValue(control, line.Substring(space + 1));
            }
            return true;
        }
    }
}

namespace Tekla.Structures.Dialog.UIControls
{
    /// <summary>
    /// A row with a box of saved names, Load, Save, Save as (with its name box) and Help.
    /// </summary>
    public class SaveLoad : UserControl
    {
        public enum HelpFileTypeEnum
        {
            General
        }

        private readonly ComboBox names = new ComboBox();
        private readonly TextBox saveAsName = new TextBox();

        public event EventHandler AttributesLoaded;
        public event EventHandler AttributesSaveClicked;
        public event EventHandler AttributesSavedAs;

        public HelpFileTypeEnum HelpFileType { get; set; }
        public string HelpKeyword { get; set; }
        public string HelpUrl { get; set; }
        public string UserDefinedHelpFilePath { get; set; }

        public string SaveAsText
        {
            get { return saveAsName.Text; }
            set { saveAsName.Text = value; }
        }

        public SaveLoad()
        {
            names.Text = "standard";
            names.SetBounds(5, 10, 150, 21);
            saveAsName.SetBounds(425, 10, 150, 21);
            Controls.Add(names);
            Controls.Add(saveAsName);
            AddButton("Load", 160, (sender, e) => LoadSettings(names.Text));
            AddButton("Save", 245, (sender, e) => SaveSettings(names.Text, AttributesSaveClicked));
            AddButton("Save as", 335, (sender, e) => SaveSettings(saveAsName.Text, AttributesSavedAs));
            AddButton("Help", 580, (sender, e) => Help.ShowHelp(this, UserDefinedHelpFilePath, HelpKeyword));
        }

        private void AddButton(string text, int x, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.SetBounds(x, 9, 80, 23);
            button.Click += click;
            Controls.Add(button);
        }

        /// <summary>
        /// Lists the saved names and loads the settings under the name box's "standard", as Load does.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ApplicationFormBase form = FindForm() as ApplicationFormBase;
            if (form != null && Directory.Exists(ApplicationFormBase.AttributesFolder))
            {
                foreach (string file in Directory.GetFiles(ApplicationFormBase.AttributesFolder, "*." + form.Name))
                    names.Items.Add(Path.GetFileNameWithoutExtension(file));
                LoadSettings(names.Text);
            }
        }

        private void LoadSettings(string name)
        {
            if (((ApplicationFormBase)FindForm()).LoadValues(name) && AttributesLoaded != null)
                AttributesLoaded(this, EventArgs.Empty);
        }

        private void SaveSettings(string name, EventHandler before)
        {
            if (name.Length == 0)
                return;
            if (before != null)
                before(this, EventArgs.Empty);
            ((ApplicationFormBase)FindForm()).SaveValues(name);
            if (!names.Items.Contains(name))
                names.Items.Add(name);
            names.Text = name;
        }
    }
}
