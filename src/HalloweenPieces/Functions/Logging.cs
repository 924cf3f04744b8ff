/*
 * Static wrappers pass debug, info, warning and error messages to the plugin's shared BepInEx
 * logger, Plugin.HPLogger, at the matching severity level.
 */
using BepInEx.Logging;

namespace HalloweenPieces.Functions;

public static class Logging
{
    public static void LogDebug(string debug) => Plugin.HPLogger.LogDebug(data: debug);
    public static void LogInfo(string info) => Plugin.HPLogger.LogInfo(data: info);
    public static void LogWarning(string warning) => Plugin.HPLogger.LogWarning(data: warning);
    public static void LogError(string error) => Plugin.HPLogger.LogError(data: error);
}
