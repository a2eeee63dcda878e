// Stand-in for MetroFramework's MetroStyleManager: a component that holds the colour style of the
// form it belongs to.
using System.ComponentModel;
using System.Windows.Forms;

namespace MetroFramework.Components
{
    public class MetroStyleManager : Component, ISupportInitialize
    {
        public MetroStyleManager(IContainer container)
        {
            container.Add(this);
        }

        public Form Owner { get; set; }

        public MetroColorStyle Style { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
