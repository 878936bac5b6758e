/*
 * Base for the history classes, adding a protected SQL Server Compact command and reader to the
 * inherited data layer, plus a flag that defaults to false.
 */
using System.Data.SqlClient;
using Zaltetor.Projects.Libraries.YouTubeLib;
using Zaltetor.Projects.Libraries.ZaltetorLib.Data;

namespace Zaltetor.Projects.Libraries.YouTubeLib.Data
{
    public class YouTubeDataClassBase : SqlCeDataLayerBase
    {
        protected System.Data.SqlServerCe.SqlCeCommand cmd;
        protected System.Data.SqlServerCe.SqlCeDataReader dr;
        protected bool SkipCommandInitialization = false;
    }

}
