namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes
{
    /// <summary>
    /// The work the main and login windows run on their background threads.
    /// </summary>
    public class ThreadMethods
    {
    }
}
