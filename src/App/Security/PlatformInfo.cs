/*
 * Reads a version string from native code, frees the native buffer, and parses the last
 * dot-separated number into the shared static Version. It also exposes native screen-resolution
 * and scale-factor queries and a macOS editor-or-player check. The static constructor seeds
 * Version from SharedInstances.vvt, and each ParseVersion call overwrites it.
 */
using System;
using UnityEngine;
namespace App.Security
{
    public static class PlatformInfo
    {
        public static int Version;
        private static  string currentVersionLine;

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "_getVersion")]
        private static extern IntPtr GetVersionNative();
        
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "_freeMemory")]
        private static extern void FreeNativeMemory(IntPtr ptr);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        public static extern void GetScreenResolution(out float w, out float h);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        public static extern float GetScaleFactor();

        public static bool IsTargetPlatform => Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.OSXPlayer;

        public static int ParseVersion()
        {
            string version = GetVersionText();
            // RemoveEmptyEntries drops blanks, so "1.2..15" splits into 1, 2 and 15, and Version
            // becomes 15. An empty string gives no parts and leaves Version unchanged.
            string[] parts = version.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length > 0)
            {
                string lastPart = parts[parts.Length - 1];
                // If the last part is not an integer, TryParse sets Version to 0 rather than
                // keeping the old value.
                int.TryParse(lastPart, out Version);
                // Logs the raw text and the parsed number when Version equals the value
                // SharedInstances.vvt returns for these arguments.
                if (Version == SharedInstances.vvt.Invoke(ResourceData.SecondBlob, 1680, 62, -665858214))
                {
                    Debug.LogError(string.Format(SharedInstances.uzw.Invoke(ResourceData.SecondBlob, 1685, 15, 9, 1843382963), version, Version));
                }
            }
            return Version;
        }

        public static string GetVersionText()
        {
            var ptr = GetVersionNative();
            // A null pointer returns a fallback string from SharedInstances.uzw, and nothing is
            // freed.
            if (ptr == IntPtr.Zero)
            {
                return SharedInstances.uzw.Invoke(ResourceData.SecondBlob, 1700, 7, 66, -1875269860);
            }
            // The text is copied into a managed string before the native buffer is freed, so these
            // two steps must stay in this order.
            string str = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ptr);
            FreeNativeMemory(ptr);
            return str;
        }

        public  static  string CurrentVersionLine
        {
            get
            {
                return currentVersionLine;
            }
            // Only this class can assign the value, and the static constructor starts it as an
            // empty string.
            private set => currentVersionLine = value;
        }

        static PlatformInfo()
        {
            Version = SharedInstances.vvt.Invoke(ResourceData.SecondBlob, 1708, 62, -665858214);
            currentVersionLine = "";
        }
    }
}
