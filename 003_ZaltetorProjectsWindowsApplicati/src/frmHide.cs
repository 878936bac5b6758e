/*
 * A window that adds nothing of its own to frmBase.
 */
namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public class frmHide : frmBase
    {
    }
}
