namespace Zaltetor.Projects.Libraries.YouTubeLib.Data
{
    /// <summary>
    /// One item of a list the app shows: a video, channel or playlist id and its user.
    /// </summary>
    public class GroupMember
    {
        public string ID;
        public string Username;
    }
}
