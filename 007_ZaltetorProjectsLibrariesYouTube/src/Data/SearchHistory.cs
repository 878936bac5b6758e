/*
 * Keeps saved search terms in one static dictionary keyed by integer id, shared by every instance
 * and null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;

namespace Zaltetor.Projects.Libraries.YouTubeLib.Data
{
    public class SearchHistory : YouTubeDataClassBase
    {
        /// <summary>
        /// Dictionary of search terms for each id.
        /// </summary>
        public static Dictionary<Int32, List<String>> Searches;
    }
}
