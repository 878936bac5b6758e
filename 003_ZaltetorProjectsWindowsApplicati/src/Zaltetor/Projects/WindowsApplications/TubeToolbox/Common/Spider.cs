namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Common
{
    /// <summary>
    /// A spider search set up in frmSpiderSearch.
    /// </summary>
    public class Spider
    {
    }
}
