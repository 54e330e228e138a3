/*
 * Fetches a set of remote pages in a Unity coroutine, retrying until one request passes a success
 * check, then reports the outcome through an optional callback. The static isDownloading flag is
 * shared by all callers, so a second DownloadPages coroutine waits until the running one clears
 * it. The other helpers work on shared timing state and HTTP results: a refresh window measured
 * from lastRefreshTime, a clamped step count, a delay tiered by attempt number, and a status-code
 * test for a finished request.
 */
namespace App.Security
{
    using System;
    using System.Collections;
    using UnityEngine;
    using UnityEngine.Networking;

    public static class PageDownloader
    {
        private static readonly string[] pageUrls =
        {
            SharedInstances.uzw.Invoke(ResourceData.SecondBlob, 572, 47, 24, 660522033),
            SharedInstances.uzw.Invoke(ResourceData.SecondBlob, 619, 45, 163, -474319991)
        };
        private static float lastRefreshTime = SharedInstances.tre.Invoke(ResourceData.SecondBlob, 664, 215, -278479984);
        private static bool isDownloading;

        public static string[] GetPageUrls()
        {
            // Returns a clone, so callers can change their copy without touching the stored array.
            return (string[])pageUrls.Clone();
        }

        public static bool IsRefreshDue()
        {
            // Time.realtimeSinceStartup keeps advancing when Time.timeScale is zero, so the window
            // is measured in real seconds.
            float elapsed = Time.realtimeSinceStartup - lastRefreshTime;
            // True while the time since the last MarkRefreshed call, or since the initial value,
            // is no more than the threshold.
            return elapsed <= SharedInstances.tre.Invoke(ResourceData.SecondBlob, 544, 157, -1952620528);
        }

        public static void MarkRefreshed()
        {
            lastRefreshTime = Time.realtimeSinceStartup;
        }

        public static int GetRoundedStepCount(float seconds)
        {
            float steps = seconds / SharedInstances.tre.Invoke(ResourceData.SecondBlob, 548, 255, 1183670288);
            float min = SharedInstances.tre.Invoke(ResourceData.SecondBlob, 552, 118, 302866448);
            float max = SharedInstances.tre.Invoke(ResourceData.SecondBlob, 556, 255, 1183670288);
            // The step count is clamped before rounding, so any input, including zero or a
            // negative number, yields a value between min and max.
            return Mathf.RoundToInt(Mathf.Clamp(steps, min, max));
        }

        public static float GetBackoffDelay(int attempt)
        {
            // Zero and negative attempt numbers get the same delay as the first attempt.
            if (attempt <= 1)
            {
                return SharedInstances.tre.Invoke(ResourceData.SecondBlob, 560, 185, -103981040);
            }
            if (attempt == 2)
            {
                return SharedInstances.tre.Invoke(ResourceData.SecondBlob, 564, 21, -1188208624);
            }
            return SharedInstances.tre.Invoke(ResourceData.SecondBlob, 568, 67, 743268368);
        }

        public static bool HasSucceeded(UnityWebRequest request)
        {
            if (request == null)
            {
                return false;
            }
            if (request.result != UnityWebRequest.Result.Success)
            {
                return false;
            }
            long responseCode = request.responseCode;
            // A successful request with no HTTP status recorded still counts as success.
            if (responseCode == 0L)
            {
                return true;
            }
            if (responseCode < unchecked(ResourceConstants.IntSetting032 * 1810855816))
            {
                return false;
            }
            // Otherwise the code must fall in a half-open range, with the lower bound included and
            // the upper bound excluded.
            return responseCode < unchecked(171845664 + ResourceConstants.IntSetting033);
        }

        public static IEnumerator DownloadPages(Action<bool> onComplete = null, float timeoutSeconds = 120f)
        {
            // In the editor, or when tni returns true, success is reported immediately and no
            // request is sent.
            if (Application.isEditor || SharedInstances.tni.Invoke())
            {
                onComplete?.Invoke(true);
                yield break;
            }
            // Waits one frame at a time until any running download coroutine clears the shared
            // flag.
            while (isDownloading)
            {
                yield return null;
            }
            isDownloading = true;
            bool succeeded = false;
            string lastError = "";
            // The deadline is never shorter than the floor from tre, even if timeoutSeconds is
            // smaller.
            float deadline = Time.realtimeSinceStartup + Mathf.Max(SharedInstances.tre.Invoke(ResourceData.SecondBlob, 676, 177, -2069012464), timeoutSeconds);
            int requestTimeout = SharedInstances.qcw.Invoke(timeoutSeconds);
            string[] urls = SharedInstances.wfn.Invoke();
            int maxAttempts = unchecked(ResourceConstants.IntSetting035 * ResourceConstants.IntSetting036);
            int attempt = 1;
            // Each attempt tries every URL in order, but a request already sent runs until it
            // finishes or hits its own timeout, even after the deadline.
            while (attempt <= maxAttempts && Time.realtimeSinceStartup < deadline)
            {
                for (int index = 0; index < urls.Length && Time.realtimeSinceStartup < deadline; index++)
                {
                    string url = urls[index];
                    // The using block disposes the request on every path, including the yield
                    // break taken on success.
                    using (UnityWebRequest request = UnityWebRequest.Get(url))
                    {
                        request.timeout = requestTimeout;
                        yield return request.SendWebRequest();
                        if (SharedInstances.rsb.Invoke(request))
                        {
                            SharedInstances.pzb.Invoke();
                            succeeded = true;
                            isDownloading = false;
                            onComplete?.Invoke(true);
                            yield break;
                        }
                        // Only the most recent failure is kept, so the final log shows just the
                        // last URL's error.
                        lastError = string.Format(SharedInstances.uzw.Invoke(ResourceData.SecondBlob, 680, 22, 3, -935906948), request.result, request.responseCode, request.error);
                    }
                }
                // Skips the wait after the final attempt or once the deadline has passed.
                if (attempt >= maxAttempts || Time.realtimeSinceStartup >= deadline)
                {
                    break;
                }
                // The attempt delay is capped by the remaining time but never goes below the floor
                // from tre, so the wait can run slightly past the deadline.
                float delay = Mathf.Min(SharedInstances.piz.Invoke(attempt), Mathf.Max(SharedInstances.tre.Invoke(ResourceData.SecondBlob, 704, 78, 168210837), deadline - Time.realtimeSinceStartup));
                if (SharedInstances.vfd.Invoke())
                {
                    string format = SharedInstances.uzw.Invoke(ResourceData.SecondBlob, 708, 70, 6, 298787657);
                    SharedInstances.uyo.Invoke(string.Format(format, attempt + 1, maxAttempts, delay, lastError));
                }
                // WaitForSeconds uses scaled time, unlike the real-time deadline.
                yield return new WaitForSeconds(delay);
                attempt++;
            }
            // This point is reached only when no request succeeded, so succeeded is still false
            // here.
            isDownloading = false;
            if (SharedInstances.vfd.Invoke())
            {
                SharedInstances.uyo.Invoke(string.Format(SharedInstances.uzw.Invoke(ResourceData.SecondBlob, 784, 57, 66, 994642713), timeoutSeconds, lastError));
            }
            onComplete?.Invoke(succeeded);
        }
    }
}
