namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmImport : frmBase
    {
    }
}
