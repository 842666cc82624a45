using System;
using System.IO;
using System.Windows.Forms;
using Tekla.Structures.Dialog.UIControls;

namespace pelnovel
{
    /// <summary>
    /// Points F1 on the form and the Help button of its SaveLoad row at the program's help page,
    /// shipped beside the program and named after it, at the section of the keyword.
    /// </summary>
    public class UIHelp
    {
        public UIHelp(Form form, HelpProvider helpProvider, SaveLoad saveLoad, string keyword)
        {
            string page = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, form.GetType().Assembly.GetName().Name + ".html");
            helpProvider.HelpNamespace = page;
            helpProvider.SetHelpKeyword(form, keyword);
            saveLoad.UserDefinedHelpFilePath = page;
            saveLoad.HelpKeyword = keyword;
        }
    }
}
