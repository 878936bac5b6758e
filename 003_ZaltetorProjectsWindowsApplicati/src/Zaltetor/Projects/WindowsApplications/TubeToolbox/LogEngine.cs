using Zaltetor.Framework.Interfaces;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Common;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox
{
    public enum LogTypes
    {
        Exception
    }

    /// <summary>
    /// Writes the windows' own failures to the program's log.
    /// </summary>
    public static class LogEngine
    {
        public static void Log(string message, string location, LogTypes logType)
        {
            AppVariables.Log.LogMessage(LogLevels.Error, location, message);
        }
    }
}
