/*
 * Account levels stored as integers 1, 10 and 100; any other stored number casts to an unnamed
 * value.
 */
namespace Zaltetor.Projects.Libraries.YouTubeLib.Data
{
    /// <summary>
    /// Enum for the different types of YouTube account types within the app databases.
    /// CMC - Comment Miner
    /// RMC - Retriever
    /// </summary>

    public enum AccountTypes
    {
        Personal = 1,
        Power = 10,
        Professional = 100
    }
}
