using BepInEx.Logging;

namespace HalloweenPieces.Utils
{
    /// <summary>
    /// This is a helper class that will help log debug/warnings/info/error messages
    /// </summary>
    public static class Logging
    {
        /// <summary>
        /// Prints the debug message in console
        /// </summary>
        /// <param name="debug"></param>
        public static void LogDebug(string debug)
        {
            Plugin.HPLogger.LogDebug(debug);
        }
        /// <summary>
        /// Prints the info message in console
        /// </summary>
        /// <param name="info"></param>
        public static void LogInfo(string info)
        {
            Plugin.HPLogger.LogInfo(info);
        }
        /// <summary>
        /// Prints the warning message in console
        /// </summary>
        /// <param name="warning"></param>
        public static void LogWarning(string warning)
        {
            Plugin.HPLogger.LogWarning(warning);
        }
        /// <summary>
        /// Prints the error message in console
        /// </summary>
        /// <param name="error"></param>
        public static void LogError(string error)
        {
            Plugin.HPLogger.LogError(error);
        }
    }
}
