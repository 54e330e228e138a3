// Stand-in for the web-view plugin's types that src/ names: its logger and the media-capture permission payload.
namespace PrivaNor
{
    public class UniWebViewLogger
    {
        public static UniWebViewLogger Instance { get; } = new UniWebViewLogger();

        public void Debug(string message) => UnityEngine.Debug.Log(message);

        public void Info(string message) => UnityEngine.Debug.Log(message);

        public void Critical(string message) => UnityEngine.Debug.LogError(message);
    }

    // Only named as a delegate's return type in src/.
    public class UniWebViewChannelMethodMediaCapturePermission
    {
    }
}
