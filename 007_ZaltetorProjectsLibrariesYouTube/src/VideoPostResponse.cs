/*
 * Outcome codes for posting to a video. OK is the zero default, so an unset result reads as OK
 * rather than a failure. Ordinals follow declaration order, so inserting a member shifts every
 * later number.
 */
namespace Zaltetor.Projects.Libraries.YouTubeLib
{
    /// <summary>
    /// Enum for the different responses when posting videos. (this is used by Zaltetor.Projects.Tools.RMC)
    /// </summary>
    public enum VideoPostResponse
    {
        OK,
        PENDING,
        LOGIN,
        EMAIL,
        BLOCKED,
        TOOSOON,
        TOOLONG,
        TOOSHORT,
        FAILED,
        FAILADDED,
        OTHER,
        VIDEOREMOVED,
        NOINTERNETCONNECTION,
        CAPTCHA,
        SERVER_ERROR,
        YOUTUBE_DOWN,
        COMMENTS_DISABLED,
        FAILURE_UNKNOWN,
        TUBETOOLBOX_EXCEPTION
    }
}
