/*
 * Same static id-to-terms dictionary shape as SearchHistory, but in its own static field, which
 * starts null.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;

namespace Zaltetor.Projects.Libraries.YouTubeLib.Data
{
    public class UserHistory : YouTubeDataClassBase
    {
        /// <summary>
        /// Dictionary of search terms for each id.
        /// </summary>
        public static Dictionary<Int32, List<String>> Searches;
    }
}
