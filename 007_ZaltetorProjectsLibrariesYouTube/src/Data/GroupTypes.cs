/*
 * Group kinds with explicit values 1 and 2, so stored numbers map straight back.
 */
namespace Zaltetor.Projects.Libraries.YouTubeLib.Data
{
    /// <summary>
    /// Enum for storing the different YouTube group types.
    /// </summary>
    public enum GroupTypes
    {
        UserGroup = 1, // CMC and RMC
        VideoGroup = 2 // CMC and RMC
    }
}
