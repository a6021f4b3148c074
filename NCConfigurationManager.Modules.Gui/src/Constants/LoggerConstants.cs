/*
 * Derives per-user log folder paths: a base folder under the local application data directory,
 * with one subfolder for user-action CSV logs and one for communication debug logs.
 */
using System;

namespace NCConfigurationManager.Modules.Gui.Constants
{
    public static class LoggerConstants
    {
        public static string DefaultApplicationFolder = Environment.ExpandEnvironmentVariables(@"%LOCALAPPDATA%\TeleAlarm_SA\NCCM");       
        /// <summary>
        /// Static initializers run from top to bottom, so this line must stay below
        /// DefaultApplicationFolder. If it were moved above, it would read null, and the
        /// interpolation would give just "\Logs".
        /// </summary>
        public static string UserActionsCsvLogsPath = $@"{DefaultApplicationFolder}\Logs";
        public static string DebugCommunicationLogsPath = $@"{DefaultApplicationFolder}\Communication";
    }

}
