using System.Windows.Forms;
using PluginServices;
using ColdDay.NET.MsgBox;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using System.Xml.Serialization;
using System.Data.SqlServerCe;
using Zaltetor.Projects.Libraries.YouTubeLib;
using ColdDay.NET;
using Google.GData.YouTube;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmManageMessages : frmBase
    {
    }
}
