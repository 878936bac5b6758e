namespace Zaltetor.Projects.Libraries.YouTubeLib
{
    /// <summary>
    /// Kinds of action the app takes for an account, as stored in the UserActions table; All
    /// stands for every kind.
    /// </summary>
    public enum UserActionTypes
    {
        All = 0,
        Message = 1,
        AddContact = 2,
        Comment = 3,
        Subscription = 4
    }
}
