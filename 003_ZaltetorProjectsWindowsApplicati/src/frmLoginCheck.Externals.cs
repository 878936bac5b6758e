namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{

    public partial class frmLoginCheck : frmBase
    {
    }
}
