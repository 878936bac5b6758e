using ComponentFactory.Krypton.Toolkit;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    /// <summary>
    /// Base of the program's windows.
    /// </summary>
    public class frmBase : KryptonForm
    {
    }
}
