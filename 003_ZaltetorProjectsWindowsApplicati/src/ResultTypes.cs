namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    /// <summary>
    /// How the welcome window was left.
    /// </summary>
    public enum ResultTypes
    {
    }
}
