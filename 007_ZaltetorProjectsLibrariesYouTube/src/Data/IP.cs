namespace Zaltetor.Projects.Libraries.YouTubeLib.Data
{
    /// <summary>
    /// A proxy address chosen in the proxy dialog.
    /// </summary>
    public class IP
    {
    }
}
