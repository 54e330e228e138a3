/*
 * Formats tagged log lines and sends them either to the Unity console or to delegates on
 * SharedInstances. It can also pass prefixed console messages on to a log file. Every Log and
 * Report method first calls EnsureInitialized. LogMessage, LogPlain, LogErrorWithTrace, LogWarning
 * and LogException build their text from messagePrefix, a level fragment, a timestamp, a separator
 * and the message. Verbose picks the route: when true the text goes to Debug.Log, LogError or
 * LogWarning, and when false it goes to HandleLogMessage, with a stack trace for errors and
 * warnings. HookLogCallback subscribes OnLogMessage, which hands matching console messages to
 * WriteLogFile.
 */
using System;
using System.Diagnostics;
using System.IO;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace App.Security;

/// <summary>
/// デバッグログ記録
/// </summary>
public class Logger
{
  /// <summary>
  /// Tag placed in the middle of messagePrefix when HookLogCallback rebuilds it; it is public and
  /// mutable, so a change only affects a rebuild that happens after it.
  /// </summary>
  public static string MessageTag = SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1914, 5, 189, 2013973745);

  /// <summary>
  /// Guards HookLogCallback: once this is true, later calls return before rebuilding the prefix or
  /// subscribing again.
  /// </summary>
  private static bool initialized = 0 != -770875376 + ResourceConstants.IntSetting001;

  /// <summary>
  /// Start that OnLogMessage requires on a console message before writing it; it begins as a
  /// fragment read from ResourceData.ThirdBlob and is replaced in HookLogCallback.
  /// </summary>
  private static string messagePrefix = SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1919, 12, 115, 211749863);

  /// <summary>
  /// Chooses between the Unity console and the HandleLogMessage delegate in each message method,
  /// and decides in HookLogCallback whether the console callback is added.
  /// </summary>
  public static bool Verbose = (ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019) != 0;

  /// <summary>
  /// Cache for LogFileName; it stays null until the getter first runs.
  /// </summary>
  private static string logFileName;

  /// <summary>
  /// Root that WriteToFile formats together with each file name; it is built once at type
  /// initialization from Application.persistentDataPath with one character replaced by another.
  /// </summary>
  private static string logDirectory = string.Format(
    SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1931, 8, 86, 261378886),
    Application.persistentDataPath.Replace(
      (char)(ResourceConstants.IntSetting064 + 1640998912),
      (char)SharedInstances.MixHash.Invoke(ResourceData.ThirdBlob, 1940, 52, 1784181194)));

  public static void SetVerbose(bool verbose)
  {
    Verbose = verbose;
  }

  /// <summary>
  /// デバッグログ出力を初期化します
  /// </summary>
  public static void HookLogCallback()
  {
    // Once initialized is set, returning here keeps a second call from adding OnLogMessage to the
    // threaded event again, which would write each message twice.
    if (initialized)
    {
      return;
    }
    messagePrefix = string.Concat(
      SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1538, 13, 99, 127857040),
      MessageTag,
      SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1551, 1, 76, 1569749097));
    initialized = SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019) != 0;
    // Verbose is read only at this point, so turning it on after the hook has run does not
    // subscribe OnLogMessage without another call.
    if (Verbose)
    {
      // logMessageReceivedThreaded can be raised from any thread, so OnLogMessage and the writing
      // behind it may run off the main thread.
      Application.logMessageReceivedThreaded += OnLogMessage;
    }
  }

  public static void OnLogMessage(string condition, string stackTrace, LogType type)
  {
    // Only messages whose text begins with messagePrefix are kept, which filters out other console
    // output; a null condition throws here.
    if (!condition.StartsWith(messagePrefix))
    {
      return;
    }
    string fileName = SharedInstances.GetLogFileName.Invoke();
    // The log type, condition and stack trace are passed as format arguments {0}, {1} and {2}; the
    // file name and the writing itself come from delegates, so the destination is chosen outside
    // this method.
    string text = string.Format(
      SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1552, 126, 92, -1129887714),
      type, condition, stackTrace);
    byte append = (byte)SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019);
    SharedInstances.WriteLogFile.Invoke(fileName, text, append);
  }

  internal static void WriteToFile(string fileName, string text, bool append = true)
  {
    string path = string.Format(
      SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1678, 7, 220, -610054020),
      logDirectory, fileName);
    // The folder is created first because FileStream does not create missing directories.
    string directoryName = Path.GetDirectoryName(path);
    if (!Directory.Exists(directoryName))
    {
      Directory.CreateDirectory(directoryName);
    }
    // With append false the mode is FileMode.CreateNew, which throws IOException when the file
    // already exists; with append true the mode is cast from a computed number.
    FileMode mode = append ? (FileMode)(1332775963 * ResourceConstants.IntSetting054) : FileMode.CreateNew;
    // FileShare.ReadWrite lets other handles read and write the same file while this write is
    // open.
    using (FileStream fileStream = new FileStream(path, mode, FileAccess.Write, FileShare.ReadWrite))
    {
      using StreamWriter streamWriter = new StreamWriter(fileStream);
      streamWriter.Write(text);
      streamWriter.Flush();
    }
  }

  internal static string LogFileName
  {
    get
    {
      // The name is built once from a prefix, DateTime.Now in a fixed format and a suffix, so it
      // stays the same for the whole run even when the date changes.
      if (logFileName == null)
      {
        logFileName = SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1685, 2, 88, -1495754854)
          + DateTime.Now.ToString(SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1687, 19, 161, -2006987069))
          + SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1706, 4, 58, 1433894206);
      }
      return logFileName;
    }
  }

  public static bool IsDebugBuild => Debug.isDebugBuild;

  /// <summary>
  /// 指定したオブジェクトの文字列表現をコンソールに表示します。
  /// </summary>
  public static void LogMessage(string message)
  {
    SharedInstances.EnsureInitialized.Invoke();
    // The array length comes from MixHash and all five slot indices are computed, so the length
    // must exceed each index or the assignment throws IndexOutOfRangeException; slots left unset
    // stay null, and string.Concat treats them as empty.
    string[] parts = new string[SharedInstances.MixHash.Invoke(ResourceData.ThirdBlob, 1712, 72, 610544984)];
    parts[-770875376 + ResourceConstants.IntSetting001] = messagePrefix;
    parts[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019] =
      SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1716, 10, 93, 186935760);
    parts[SharedInstances.IntXor.Invoke(ResourceConstants.IntSetting020, ResourceConstants.IntSetting021)] =
      DateTime.Now.ToString(SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1726, 24, 53, 1141743940));
    parts[-78201649 + ResourceConstants.IntSetting024] =
      SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1750, 2, 218, 1407759081);
    parts[ResourceConstants.IntSetting022] = message;
    string text = string.Concat(parts);
    // With Verbose on, the line goes to the Unity console, and OnLogMessage also writes it if the
    // hook is installed and the text starts with messagePrefix; otherwise HandleLogMessage gets it
    // with an empty stack trace.
    if (Verbose)
    {
      Debug.Log(text);
      return;
    }
    SharedInstances.HandleLogMessage.Invoke(text, "", -78201649 + ResourceConstants.IntSetting024);
  }

  /// <summary>
  /// 指定した文字列の値をコンソールに表示します。
  /// </summary>
  public static void LogErrorWithTrace(string message)
  {
    SharedInstances.EnsureInitialized.Invoke();
    string[] parts = new string[SharedInstances.MixHash.Invoke(ResourceData.ThirdBlob, 1752, 72, 610544984)];
    parts[-770875376 + ResourceConstants.IntSetting001] = messagePrefix;
    // Same layout as LogMessage, with a different level fragment.
    parts[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019] =
      SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1756, 10, 157, -647086371);
    parts[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021] =
      DateTime.Now.ToString(SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1766, 24, 53, 1141743940));
    parts[-78201649 + ResourceConstants.IntSetting024] =
      SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1790, 2, 218, 1407759081);
    parts[ResourceConstants.IntSetting022] = message;
    string text = string.Concat(parts);
    if (Verbose)
    {
      Debug.LogError(text);
      return;
    }
    // The trace is taken inside this method, so its top frame is LogErrorWithTrace itself; the
    // bool chooses whether file names and line numbers are included.
    string stackTrace = new StackTrace(SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019) != 0).ToString();
    SharedInstances.HandleLogMessage.Invoke(text, stackTrace, -770875376 + ResourceConstants.IntSetting001);
  }

  /// <summary>
  /// 指定した例外スタックトレース文字列の値をコンソールに表示します。
  /// </summary>
  public static void LogException(Exception exception)
  {
    SharedInstances.EnsureInitialized.Invoke();
    // Builds the same header as the array-based methods with a plain Concat; exception?.ToString()
    // means a null exception logs the header alone instead of throwing.
    string header = string.Concat(
      messagePrefix,
      SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1792, 14, 160, 278095882),
      DateTime.Now.ToString(SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1806, 24, 53, 1141743940)),
      SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1830, 2, 218, 1407759081));
    if (Verbose)
    {
      Debug.LogError(string.Concat(header, exception?.ToString()));
      return;
    }
    string stackTrace = new StackTrace(ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019 != 0).ToString();
    SharedInstances.HandleLogMessage.Invoke(string.Concat(header, exception?.ToString()), stackTrace, -770875376 + ResourceConstants.IntSetting001);
  }

  public static void LogPlain(string message)
  {
    SharedInstances.EnsureInitialized.Invoke();
    // Builds its text the same way as LogMessage from its own copies of the fragments, and
    // likewise passes an empty stack trace on the non-verbose path.
    string[] parts = new string[SharedInstances.MixHash.Invoke(ResourceData.ThirdBlob, 1832, 72, 610544984)];
    parts[-770875376 + ResourceConstants.IntSetting001] = messagePrefix;
    parts[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019] =
      SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1836, 10, 93, 186935760);
    parts[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021] =
      DateTime.Now.ToString(SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1846, 24, 53, 1141743940));
    parts[-78201649 + ResourceConstants.IntSetting024] =
      SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1870, 2, 218, 1407759081);
    parts[ResourceConstants.IntSetting022] = message;
    string text = string.Concat(parts);
    if (Verbose)
    {
      Debug.Log(text);
      return;
    }
    SharedInstances.HandleLogMessage.Invoke(text, "", -78201649 + ResourceConstants.IntSetting024);
  }

  public static void LogWarning(string message)
  {
    SharedInstances.EnsureInitialized.Invoke();
    string[] parts = new string[SharedInstances.MixHash.Invoke(ResourceData.ThirdBlob, 1872, 72, 610544984)];
    parts[-770875376 + ResourceConstants.IntSetting001] = messagePrefix;
    // Uses its own level fragment; the non-verbose path captures a stack trace as
    // LogErrorWithTrace does but passes a different level value.
    parts[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019] =
      SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1876, 12, 203, -91088245);
    parts[SharedInstances.IntXor.Invoke(ResourceConstants.IntSetting020, ResourceConstants.IntSetting021)] =
      DateTime.Now.ToString(SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1888, 24, 53, 1141743940));
    parts[SharedInstances.IntAdd.Invoke(-78201649, ResourceConstants.IntSetting024)] =
      SharedInstances.FormatComponent.Invoke(ResourceData.ThirdBlob, 1912, 2, 218, 1407759081);
    parts[ResourceConstants.IntSetting022] = message;
    string text = string.Concat(parts);
    if (Verbose)
    {
      Debug.LogWarning(text);
      return;
    }
    string stackTrace = new StackTrace(ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019 != 0).ToString();
    SharedInstances.HandleLogMessage.Invoke(text, stackTrace, ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021);
  }

  public static void LogFormatted(string format, params object[] args)
  {
    SharedInstances.EnsureInitialized.Invoke();
    // string.Format runs only when arguments are given, so text with braces and no arguments
    // passes through unchanged instead of raising FormatException; with arguments, a bad
    // placeholder does throw.
    if (args != null && args.Length != 0)
    {
      format = string.Format(format, args);
    }
    SharedInstances.WriteInfo.Invoke(format);
  }

  public static void LogFormattedSafe(string format, params object[] args)
  {
    // Takes the same steps as LogFormatted and ends in WriteInfo.
    SharedInstances.EnsureInitialized.Invoke();
    if (args != null && args.Length != 0)
    {
      format = string.Format(format, args);
    }
    SharedInstances.WriteInfo.Invoke(format);
  }

  public static void LogFormattedWarning(string format, params object[] args)
  {
    SharedInstances.EnsureInitialized.Invoke();
    // Formats the same way but sends the text to WriteMessage, the delegate that LogFormattedError
    // and LogObject also use.
    if (args != null && args.Length != 0)
    {
      format = string.Format(format, args);
    }
    SharedInstances.WriteMessage.Invoke(format);
  }

  /// <summary>
  /// 指定した例外スタックトレース文字列の値をコンソールに表示します。
  /// </summary>
  public static void ReportException(Exception exception)
  {
    SharedInstances.EnsureInitialized.Invoke();
    // Hands the exception object itself to WriteException, with no prefix or timestamp added here.
    SharedInstances.WriteException.Invoke(exception);
  }

  public static void LogFormattedError(string format, params object[] args)
  {
    SharedInstances.EnsureInitialized.Invoke();
    if (args != null && args.Length != 0)
    {
      format = string.Format(format, args);
    }
    SharedInstances.WriteMessage.Invoke(format);
  }

  /// <summary>
  /// 引数を文字列にしてコンソールに表示します。
  /// </summary>
  public static void LogObject(object value)
  {
    SharedInstances.EnsureInitialized.Invoke();
    // A null value throws NullReferenceException at ToString, before anything is written.
    object text = value.ToString();
    SharedInstances.WriteMessage.Invoke(text);
  }
}
