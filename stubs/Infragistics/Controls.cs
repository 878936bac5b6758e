// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.Misc, UltraWinExplorerBar,
// UltraWinTabControl), which no registry serves here: the types the project names, as plain subclasses
// of the matching WinForms controls.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraGroupBox : GroupBox
    {
    }
}

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBar : Panel
    {
    }

    public class UltraExplorerBarContainerControl : Panel
    {
    }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabControl : TabControl
    {
    }

    public class UltraTabPageControl : TabPage
    {
    }

    public class UltraTabSharedControlsPage : Panel
    {
    }
}
