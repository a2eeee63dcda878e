// Stand-in for MetroFramework's MetroForm: a plain Windows Forms Form holding the Metro settings
// the project's forms set.
using System.Windows.Forms;
using MetroFramework.Drawing;

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        public MetroBorderStyle BorderStyle { get; set; }

        public bool DisplayHeader { get; set; } = true;

        public bool Movable { get; set; } = true;

        public bool Resizable
        {
            get { return FormBorderStyle == FormBorderStyle.Sizable; }
            set { FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle; }
        }
    }
}
