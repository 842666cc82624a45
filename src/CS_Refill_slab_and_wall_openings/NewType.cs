/*
 * Builds its layout in code: a Name box with OK and Cancel buttons, where Enter acts as OK and Esc
 * as Cancel. OK appends the typed name and a ';' to the main dialog's ExtraTypes, so "A;" plus "B"
 * becomes "A;B;", then closes with OK.
 */
using System;
using System.Windows.Forms;

namespace CS_Refill_slab_and_wall_openings
{
    /// <summary>
    /// Asks for the name of a new opening type and adds it to the main dialog's custom types.
    /// </summary>
    public class NewType : Form
    {
        private readonly MainDialog mainDialog;
        private readonly TextBox nameBox = new TextBox();

        public NewType(MainDialog mainDialog)
        {
            this.mainDialog = mainDialog;
            Text = "Add new type";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(290, 75);
            Label nameLabel = new Label();
            nameLabel.Text = "Name";
            nameLabel.SetBounds(10, 13, 80, 17);
            nameBox.SetBounds(95, 10, 185, 20);
            Button ok = new Button();
            ok.Text = "OK";
            ok.SetBounds(95, 42, 90, 23);
            ok.Click += Ok_Click;
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.SetBounds(190, 42, 90, 23);
            // A button with a DialogResult closes a modal form by itself, so Cancel needs no
            // handler.
            cancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { nameLabel, nameBox, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            // Runs after AddRange because it walks the form's child controls; controls added later
            // would keep their untranslated text.
            mainDialog.CSLocalization.Localize(this);
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            // An empty name adds nothing, yet the dialog still closes with OK.
            if (nameBox.Text.Length > 0)
                mainDialog.ExtraTypes = mainDialog.ExtraTypes + nameBox.Text + ";";
            DialogResult = DialogResult.OK;
        }
    }
}
