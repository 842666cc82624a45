/*
 * Builds a fixed layout in code: a heading label and a zoomed picture on the left, then eight
 * captioned rows of two text boxes under two column headings. Each of the Name1 to Comment2
 * properties reads and writes one box, and Data packs all sixteen into one string.
 * DefaultBindingProperty marks Data as the property a binding uses by default.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CS_Refill_slab_and_wall_openings
{
    /// <summary>
    /// The settings panel of one opening type: the values given to the part that fills an opening,
    /// column 1 for a through opening and column 2 for a recess.
    /// </summary>
    [DefaultBindingProperty("Data")]
    public class TypeSetting : UserControl
    {
        /// <summary>
        /// Each caption is one row, and its place in this array fixes which box index each property
        /// uses.
        /// </summary>
        private static readonly string[] captions = { "Name", "Class", "Material", "Part prefix", "Part start number", "Assembly prefix", "Assembly start number", "Comment" };
        /// <summary>
        /// Sized for two columns of the eight captions. The index is row + column * 8: column 0
        /// (through opening) fills 0 to 7 and column 1 (recess) fills 8 to 15, so the recess
        /// Material, row 2 column 1, is box 10.
        /// </summary>
        private readonly TextBox[] boxes = new TextBox[16];
        private readonly Label label = new Label();
        private readonly PictureBox pictureBox = new PictureBox();

        public TypeSetting()
        {
            label.SetBounds(0, 0, 290, 17);
            pictureBox.SetBounds(0, 20, 145, 145);
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            Controls.Add(label);
            Controls.Add(pictureBox);
            // The headings sit at the x of the two box columns, 305 and 305 + 180.
            AddCaption("Through opening", 305, 0);
            AddCaption("Recess", 485, 0);
            for (int row = 0; row < captions.Length; row++)
            {
                AddCaption(captions[row], 150, 20 + row * 18);
                for (int column = 0; column < 2; column++)
                {
                    TextBox box = new TextBox();
                    // With AutoSize on, a TextBox keeps the height its font needs; turning it off
                    // lets the 18 px height below apply, matching the 18 px row step.
                    box.AutoSize = false;
                    box.SetBounds(305 + column * 180, 18 + row * 18, 170, 18);
                    Controls.Add(box);
                    boxes[row + column * captions.Length] = box;
                }
            }
        }

        private void AddCaption(string text, int x, int y)
        {
            Label caption = new Label();
            caption.Text = text;
            caption.SetBounds(x, y, 150, 17);
            Controls.Add(caption);
        }

        public string TextLabel { get { return label.Text; } set { label.Text = value; } }
        public Image Picture { get { return pictureBox.Image; } set { pictureBox.Image = value; } }

        public string Name1 { get { return boxes[0].Text; } set { boxes[0].Text = value; } }
        public string Class1 { get { return boxes[1].Text; } set { boxes[1].Text = value; } }
        public string Material1 { get { return boxes[2].Text; } set { boxes[2].Text = value; } }
        public string PartPrefix1 { get { return boxes[3].Text; } set { boxes[3].Text = value; } }
        public string PartStartNumber1 { get { return boxes[4].Text; } set { boxes[4].Text = value; } }
        public string AssamblyPrefix1 { get { return boxes[5].Text; } set { boxes[5].Text = value; } }
        public string AssamblyStartNumber1 { get { return boxes[6].Text; } set { boxes[6].Text = value; } }
        public string Comment1 { get { return boxes[7].Text; } set { boxes[7].Text = value; } }
        public string Name2 { get { return boxes[8].Text; } set { boxes[8].Text = value; } }
        public string Class2 { get { return boxes[9].Text; } set { boxes[9].Text = value; } }
        public string Material2 { get { return boxes[10].Text; } set { boxes[10].Text = value; } }
        public string PartPrefix2 { get { return boxes[11].Text; } set { boxes[11].Text = value; } }
        public string PartStartNumber2 { get { return boxes[12].Text; } set { boxes[12].Text = value; } }
        public string AssamblyPrefix2 { get { return boxes[13].Text; } set { boxes[13].Text = value; } }
        public string AssamblyStartNumber2 { get { return boxes[14].Text; } set { boxes[14].Text = value; } }
        public string Comment2 { get { return boxes[15].Text; } set { boxes[15].Text = value; } }

        /// <summary>
        /// The sixteen values joined with '|' in the order of the properties above; "" empties them.
        /// </summary>
        public string Data
        {
            get
            {
                // Joined in box order, so Name1 comes first and Comment2 last; with only Name1 set
                // to "X", the result is "X" followed by fifteen '|'.
                return string.Join("|", boxes.Select(box => box.Text));
            }
            set
            {
                // Null is read as "". Boxes with no matching value are emptied, and values past
                // the sixteenth are dropped.
                string[] values = (value ?? "").Split('|');
                for (int i = 0; i < boxes.Length; i++)
                    boxes[i].Text = i < values.Length ? values[i] : "";
            }
        }
    }
}
