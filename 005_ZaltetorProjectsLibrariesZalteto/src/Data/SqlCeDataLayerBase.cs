using System.Data.SqlServerCe;
using System.Runtime.CompilerServices;

namespace Zaltetor.Projects.Libraries.ZaltetorLib.Data {
    /// <summary>
    /// Base class for any implementation of SqlCe data connection.
    /// </summary>
    public class SqlCeDataLayerBase {
        /// <summary>
        /// Null until a derived class assigns it; this base does not open or dispose it.
        /// </summary>
        protected SqlCeConnection _Connection;
    }
}
