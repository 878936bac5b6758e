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
        UserGroup = 0x1, // CMC and RMC
        VideoGroup = 0x2 // CMC and RMC
    }
}
