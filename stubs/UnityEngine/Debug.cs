// Stand-in for the engine's Debug: writes to the console and raises Application.logMessageReceivedThreaded.
using System;
using System.Diagnostics;

namespace UnityEngine
{
    /// <summary>
    /// Each log call goes through Write, which prints the text and passes it and the stack trace to
    /// Application; isDebugBuild stays true, unlike the engine's.
    /// </summary>
    public static class Debug
    {
        public static bool isDebugBuild => true;

        public static void Log(object message) => Write(LogType.Log, message);

        public static void LogWarning(object message) => Write(LogType.Warning, message);

        public static void LogError(object message) => Write(LogType.Error, message);

        public static void LogException(Exception exception) => Write(LogType.Error, exception);

        // As in the engine, the format is always passed through string.Format.
        public static void LogFormat(string format, params object[] args) => Write(LogType.Log, string.Format(format, args));

        private static void Write(LogType type, object message)
        {
            string condition = message == null ? "Null" : message.ToString();
            string stackTrace = new StackTrace(2, true).ToString();
            (type == LogType.Log ? Console.Out : Console.Error).WriteLine(condition);
            Application.RaiseLogMessage(condition, stackTrace, type);
        }
    }

    public enum LogType
    {
        Error = 0,
        Warning = 2,
        Log = 3
    }
}
