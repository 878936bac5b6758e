// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no registry serves here:
// the types the project names, as plain subclasses of the matching WinForms controls, without the themes.
using System.ComponentModel;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonForm : Form
    {
    }

    public class KryptonButton : Button
    {
    }

    public class KryptonPanel : Panel
    {
    }

    public class KryptonCheckButton : CheckBox
    {
    }

    public class KryptonBorderEdge : Label
    {
    }

    public class KryptonLabel : Label
    {
    }

    /// <summary>
    /// Sets the palette of every Krypton control in the real library; a plain component here.
    /// </summary>
    public class KryptonManager : Component
    {
    }
}
