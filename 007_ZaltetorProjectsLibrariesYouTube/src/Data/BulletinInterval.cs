/*
 * Time units a scheduled bulletin's IntervalValue counts in; their ordinals run 0 to 2.
 */
namespace Zaltetor.Projects.Libraries.YouTubeLib.Data
{
    /// <summary>
    /// Enum for storing the different Bulletin intervals.
    /// </summary>
    public enum BulletinInterval
    {
        Minute,
        Hour,
        Day
    }
}
