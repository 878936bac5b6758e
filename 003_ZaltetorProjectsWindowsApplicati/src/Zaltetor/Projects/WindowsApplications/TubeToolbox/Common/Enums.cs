namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Common
{
    /// <summary>
    /// How the main window gathers videos.
    /// </summary>
    public enum GatherTypes
    {
    }

    /// <summary>
    /// What the main window gathers.
    /// </summary>
    public enum GatherWhats
    {
    }

    /// <summary>
    /// Features that AppFunctions.HasPermission guards.
    /// </summary>
    public enum TubeToolboxFeatures
    {
    }
}
