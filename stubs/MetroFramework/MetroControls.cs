// Stand-in for MetroFramework's controls: each is the Windows Forms control it stands for, with
// the Metro settings the project's forms set.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroLabel : Label
    {
        public MetroLabelSize FontSize { get; set; }

        public MetroLabelWeight FontWeight { get; set; }
    }

    public class MetroLink : LinkLabel
    {
    }

    public class MetroButton : Button
    {
        public MetroColorStyle Style { get; set; }
    }

    public class MetroRadioButton : RadioButton
    {
    }
}
