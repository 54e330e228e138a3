using System;
using System.Collections.Generic;
using System.Linq;
using App.Security;
using PrivaNor;
using UnityEngine;
using UnityEngine.Networking;
using ConstReader = BlobReader.ConstDecoder<BlobReader.DefaultKey>;

/// <summary>
/// Proxy members used only in src/App/Security.
/// </summary>
internal static partial class SharedInstances
{
    internal static readonly Func<byte[], int, int, int, float> tre = ConstReader.ReadFloat;

    // AesDecryptor
    internal static readonly Func<byte[], byte[][]> son = AesDecryptor.SplitParts;

    // Logger
    internal static readonly Action EnsureInitialized = Logger.HookLogCallback;
    /// <summary>
    /// Reads LogFileName on every call rather than once, so a changed name is picked up.
    /// </summary>
    internal static readonly Func<string> GetLogFileName = () => Logger.LogFileName;
    /// <summary>
    /// The int is cast to LogType without validation. Values outside the enum pass through as they
    /// are.
    /// </summary>
    internal static readonly Action<string, string, int> HandleLogMessage = (condition, stackTrace, type) => Logger.OnLogMessage(condition, stackTrace, (LogType)type);
    /// <summary>
    /// Any nonzero byte means append, and zero means overwrite.
    /// </summary>
    internal static readonly Action<string, string, byte> WriteLogFile = (fileName, text, append) => Logger.WriteToFile(fileName, text, append != 0);
    internal static readonly Action<string> WriteInfo = Debug.Log;
    internal static readonly Action<object> WriteMessage = Debug.LogWarning;
    internal static readonly Action<Exception> WriteException = Debug.LogException;

    // PageDownloader
    internal static readonly Func<bool> tni = PageDownloader.IsRefreshDue;
    internal static readonly Func<float, int> qcw = PageDownloader.GetRoundedStepCount;
    internal static readonly Func<string[]> wfn = PageDownloader.GetPageUrls;
    internal static readonly Func<UnityWebRequest, bool> rsb = PageDownloader.HasSucceeded;
    internal static readonly Action pzb = PageDownloader.MarkRefreshed;
    internal static readonly Func<int, float> piz = PageDownloader.GetBackoffDelay;
    /// <summary>
    /// Re-reads Debug.isDebugBuild on every call instead of caching it.
    /// </summary>
    internal static readonly Func<bool> vfd = () => Debug.isDebugBuild;
    internal static readonly Action<string> uyo = Debug.Log;

    // RequestPool and WebViewChannel
    internal static readonly Action OnAcquire = RequestPool.CleanupExpired;
    internal static readonly Func<WebViewChannel, string, bool> HasChannel = (channel, name) => channel.HasChannel(name);
    /// <summary>
    /// Enumerable.Contains uses the collection's own Contains when it implements
    /// ICollection&lt;string&gt;. Otherwise it scans with ordinal, case-sensitive string equality.
    /// </summary>
    internal static readonly Func<IEnumerable<string>, string, bool> KeysContain = Enumerable.Contains;
    /// <summary>
    /// Instance is read on each call, so a replaced logger is picked up.
    /// </summary>
    internal static readonly Func<UniWebViewLogger> GetWebViewLogger = () => UniWebViewLogger.Instance;
    internal static readonly Action<UniWebViewLogger, string> LogInfo = (logger, message) => logger.Info(message);
    internal static readonly Action<UniWebViewLogger, string> LogDebug = (logger, message) => logger.Debug(message);
    internal static readonly Action<UniWebViewLogger, string> LogCritical = (logger, message) => logger.Critical(message);
    /// <summary>
    /// Debug.LogFormat formats like string.Format. A placeholder index beyond the arguments given
    /// throws FormatException.
    /// </summary>
    internal static readonly Action<string, object[]> LogFormat = Debug.LogFormat;
}
