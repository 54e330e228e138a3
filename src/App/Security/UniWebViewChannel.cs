/*
 * Pools UnityWebRequest objects with a last-used timestamp and, separately, holds a single shared
 * registry of web-view channel handlers. AcquireRequest takes entries from the queue, discards any
 * that are stale or unusable, and creates a new request only when the queue runs empty.
 * ReturnRequest disposes the caller's request and queues a fresh replacement. CleanupExpired and
 * DrainQueue prune or empty the queue. WebViewChannel maps a channel name to a table of
 * method-name keyed handlers, logs each registration and removal, and turns flags and
 * media-capture permission decisions into text.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using UnityEngine.Networking;

namespace App.Security
{
    public static class RequestPool
    {
        /// <summary>
        /// Concurrent queue, so enqueue and dequeue calls can interleave across threads; each entry
        /// records when it was queued so idle age can be measured.
        /// </summary>
        private static readonly ConcurrentQueue<(UnityWebRequest request, DateTime lastUsed)> pool =
            new ConcurrentQueue<(UnityWebRequest, DateTime)>();

        /// <summary>
        /// Counts only the requests AcquireRequest builds itself, not the replacements
        /// ReturnRequest queues; DrainQueue resets it to zero.
        /// </summary>
        private static int createdCount = 0;

        /// <summary>
        /// Cap on queued entries, derived from a configured setting each time it is read.
        /// </summary>
        private static int MaxPoolSize => -1437531458 ^ ResourceConstants.IntSetting043;

        /// <summary>
        /// Read on every check, so a change to the setting applies to entries already queued.
        /// </summary>
        private static TimeSpan IdleTimeout => TimeSpan.FromMinutes(ResourceConstants.DoubleSetting081);

        /// <summary>
        /// 从池中获取一个UnityWebRequest，如果没有则创建新的
        /// </summary>
        /// <returns>UnityWebRequest实例</returns>
        public static UnityWebRequest AcquireRequest()
        {
            SharedInstances.OnAcquire();

            // Keeps dequeuing until one entry passes the check, so stale entries ahead of a good
            // one are disposed along the way.
            while (pool.TryDequeue(out var entry))
            {
                var (request, lastUsed) = entry;
                // An entry is reused only if it exists, has not finished, and is within the
                // timeout; with a 5-minute timeout, an entry queued 6 minutes ago fails and is
                // disposed.
                if (request != null && !request.isDone && DateTime.UtcNow - lastUsed <= IdleTimeout)
                {
                    return request;
                }

                // Rejected entries are disposed rather than requeued, so the queue shrinks.
                request?.Dispose();
            }

            // Reached only when the queue is empty or every entry was rejected.
            createdCount++;
            return new UnityWebRequest()
            {
                disposeDownloadHandlerOnDispose = true,
                disposeUploadHandlerOnDispose = true
            };
        }

        /// <summary>
        /// 将UnityWebRequest返回到池中，使用前会Dispose和重置
        /// </summary>
        /// <param name="request">要归还的UnityWebRequest</param>
        public static void ReturnRequest(UnityWebRequest request)
        {
            if (request == null)
            {
                return;
            }

            try
            {
                // The caller's request is never queued itself; errors from disposing it are
                // swallowed so the return still completes.
                request.Dispose();
            }
            catch (Exception)
            {
            }

            // At or above the cap the replacement is skipped and the pool does not grow.
            if (pool.Count >= MaxPoolSize)
            {
                return;
            }

            // A new request is queued with the current time, so its idle age starts now.
            var freshRequest = new UnityWebRequest();
            freshRequest.disposeDownloadHandlerOnDispose = true;
            freshRequest.disposeUploadHandlerOnDispose = true;
            pool.Enqueue((freshRequest, DateTime.UtcNow));
        }

        internal static void CleanupExpired()
        {
            var now = DateTime.UtcNow;
            // Entries to keep are collected first and requeued afterwards, because requeuing
            // inside the dequeue loop would never empty the queue.
            var kept = new List<(UnityWebRequest request, DateTime lastUsed)>();

            while (pool.TryDequeue(out var entry))
            {
                // Null entries that are still within the timeout are dropped without disposal;
                // expired ones are disposed.
                if (now - entry.lastUsed <= IdleTimeout)
                {
                    if (entry.request != null)
                    {
                        kept.Add(entry);
                    }
                }
                else
                {
                    entry.request?.Dispose();
                }
            }

            // Survivors go back in their original relative order.
            foreach (var item in kept)
            {
                pool.Enqueue(item);
            }
        }

        /// <summary>
        /// 清理池中的所有UnityWebRequest
        /// </summary>
        public static void DrainQueue()
        {
            while (pool.TryDequeue(out var entry))
            {
                entry.request?.Dispose();
            }

            // Resetting here makes CreatedCount report requests created since the last drain.
            createdCount = 0;
        }

        /// <summary>
        /// 获取池中可用的UnityWebRequest数量
        /// </summary>
        /// <returns>池中UnityWebRequest数量</returns>
        public static int PooledCount()
        {
            return pool.Count;
        }

        /// <summary>
        /// 获取已创建的UnityWebRequest数量
        /// </summary>
        /// <returns>已创建的UnityWebRequest数量</returns>
        public static int CreatedCount()
        {
            return createdCount;
        }
    }

    public class WebViewChannel
    {
        private static WebViewChannel instance;

        /// <summary>
        /// Created lazily on first access with no locking.
        /// </summary>
        public static WebViewChannel Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new WebViewChannel();
                }

                return instance;
            }
        }

        public void RegisterHandler(string channelName, PrivaNor.UniWebViewChannelMethod method, Func<object, object> handler)
        {
            // The check goes through SharedInstances.HasChannel with this instance; a new inner
            // table is created only when it reports false, so an existing channel keeps its other
            // handlers.
            if (!SharedInstances.HasChannel(this, channelName))
            {
                handlers[channelName] = new Dictionary<string, Func<object, object>>();
            }

            // Handlers are keyed by the enum member's name; registering the same method again
            // replaces the earlier handler.
            string methodName = method.ToString();
            handlers[channelName][methodName] = handler;
            SharedInstances.LogInfo(SharedInstances.GetWebViewLogger(),
                SharedInstances.FormatComponent(ResourceData.ThirdBlob, 796, 43, 63, 292843414) + channelName +
                SharedInstances.FormatComponent(ResourceData.ThirdBlob, 839, 10, 247, -30914919) + methodName);
        }

        public void UnregisterChannel(string channelName)
        {
            // Removing an unknown channel returns quietly and logs nothing.
            if (!SharedInstances.HasChannel(this, channelName))
            {
                return;
            }

            handlers.Remove(channelName);
            SharedInstances.LogDebug(SharedInstances.GetWebViewLogger(),
                SharedInstances.FormatComponent(ResourceData.ThirdBlob, 849, 51, 124, 1287417831) + channelName);
        }

        public void UnregisterHandler(string channelName, PrivaNor.UniWebViewChannelMethod method)
        {
            string methodName = method.ToString();
            // Unknown channels return early; an unknown method within a known channel is passed to
            // Dictionary.Remove, which returns false.
            if (!SharedInstances.HasChannel(this, channelName))
            {
                return;
            }

            handlers[channelName].Remove(methodName);
            SharedInstances.LogDebug(SharedInstances.GetWebViewLogger(),
                SharedInstances.FormatComponent(ResourceData.ThirdBlob, 900, 45, 225, -1071514091) + channelName +
                SharedInstances.FormatComponent(ResourceData.ThirdBlob, 945, 10, 247, -30914919) + methodName);
        }

        internal bool HasChannel(string channelName)
        {
            // Used as the local lookup, taking the set of registered channel names.
            return SharedInstances.KeysContain(handlers.Keys, channelName);
        }

        private bool HasHandler(string channelName, string methodName)
        {
            if (!SharedInstances.HasChannel(this, channelName))
            {
                return false;
            }

            // Only reached after the channel check, so the inner table is indexed only for a
            // channel that passed it.
            return SharedInstances.KeysContain(handlers[channelName].Keys, methodName);
        }

        /// <summary>
        /// Produces one of two fixed strings for a boolean, for use in messages.
        /// </summary>
        private string FormatFlag(bool flag)
        {
            if (flag)
            {
                return SharedInstances.FormatComponent(ResourceData.ThirdBlob, 1190, 15, 214, -708947297);
            }

            return SharedInstances.FormatComponent(ResourceData.ThirdBlob, 1174, 16, 235, -1605881524);
        }

        /// <summary>
        /// Maps each of the three known decisions to its own text.
        /// </summary>
        private string DecisionToString(PrivaNor.UniWebViewMediaCapturePermissionDecision decision)
        {
            switch (decision)
            {
                case PrivaNor.UniWebViewMediaCapturePermissionDecision.Grant:
                    return SharedInstances.FormatComponent(ResourceData.ThirdBlob, 1224, 18, 162, 1519334583);
                case PrivaNor.UniWebViewMediaCapturePermissionDecision.Deny:
                    return SharedInstances.FormatComponent(ResourceData.ThirdBlob, 1242, 17, 173, -1905919965);
                case PrivaNor.UniWebViewMediaCapturePermissionDecision.Prompt:
                    return SharedInstances.FormatComponent(ResourceData.ThirdBlob, 1205, 19, 83, -1266366671);
                // Any other value is logged as critical with its name, a further message is
                // written, and a fallback string is returned instead of throwing.
                default:
                    SharedInstances.LogCritical(SharedInstances.GetWebViewLogger(),
                        SharedInstances.FormatComponent(ResourceData.ThirdBlob, 1259, 18, 165, -2116756872) + decision.ToString());
                    SharedInstances.LogFormat(
                        SharedInstances.FormatComponent(ResourceData.ThirdBlob, 1277, 74, 189, 1541392978),
                        Array.Empty<object>());
                    return SharedInstances.FormatComponent(ResourceData.ThirdBlob, 1351, 19, 83, -1266366671);
            }
        }

        /// <summary>
        /// Outer key is the channel name and inner key is the method name; each instance holds its
        /// own table, including the shared one.
        /// </summary>
        private Dictionary<string, Dictionary<string, Func<object, object>>> handlers =
            new Dictionary<string, Dictionary<string, Func<object, object>>>();
    }
}
