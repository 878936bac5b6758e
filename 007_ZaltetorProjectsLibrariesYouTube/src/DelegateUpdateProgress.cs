namespace Zaltetor.Projects.Libraries.YouTubeLib
{
    /// <summary>
    /// Reports how far a download has got, in percent.
    /// </summary>
    public delegate void DelegateUpdateProgress(int percent);
}
