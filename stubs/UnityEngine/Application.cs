// Stand-in for the engine's Application: folders, platform and language of this machine, and the log event.
using System;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceivedThreaded;

        internal static void RaiseLogMessage(string condition, string stackTrace, LogType type)
        {
            logMessageReceivedThreaded?.Invoke(condition, stackTrace, type);
        }

        public static string persistentDataPath => Folder("UNITY_PERSISTENT_DATA_PATH", "persistentDataPath");

        public static string streamingAssetsPath => Folder("UNITY_STREAMING_ASSETS_PATH", "streamingAssetsPath");

        /// <summary>
        /// Fixed false here; Unity returns true when running in the editor.
        /// </summary>
        public static bool isEditor => false;

        /// <summary>
        /// Always LinuxPlayer in this stub; Unity reports the actual platform.
        /// </summary>
        public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;

        public static SystemLanguage systemLanguage
        {
            get
            {
                CultureInfo culture = CultureInfo.CurrentUICulture;
                switch (culture.TwoLetterISOLanguageName)
                {
                    case "en": return SystemLanguage.English;
                    case "fr": return SystemLanguage.French;
                    case "de": return SystemLanguage.German;
                    case "es": return SystemLanguage.Spanish;
                    case "it": return SystemLanguage.Italian;
                    case "ja": return SystemLanguage.Japanese;
                    case "ko": return SystemLanguage.Korean;
                    case "ru": return SystemLanguage.Russian;
                    case "zh":
                        return culture.Name.StartsWith("zh-Hant") || culture.Name is "zh-TW" or "zh-HK" or "zh-MO"
                            ? SystemLanguage.ChineseTraditional : SystemLanguage.ChineseSimplified;
                    default: return SystemLanguage.Unknown;
                }
            }
        }

        private static string Folder(string variable, string name)
        {
            string path = Environment.GetEnvironmentVariable(variable);
            if (string.IsNullOrEmpty(path))
                path = Path.Combine(Path.GetTempPath(), "engine", name);
            Directory.CreateDirectory(path);
            return path;
        }
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        LinuxPlayer = 13
    }

    public enum SystemLanguage
    {
        ChineseSimplified,
        ChineseTraditional,
        English,
        French,
        German,
        Italian,
        Japanese,
        Korean,
        Russian,
        Spanish,
        Unknown
    }
}
