/*
 * A Windows Forms user control that adds no members to UserControl.
 */
using System.Windows.Forms;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Controls
{
    public class FilterControl : UserControl
    {
    }
}
