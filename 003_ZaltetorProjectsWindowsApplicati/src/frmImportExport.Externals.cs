using System.Windows.Forms;
using Zaltetor.Projects.Libraries.YouTubeLib;
using System.Data.SqlServerCe;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmImportExport : frmBase
    {
    }
}
