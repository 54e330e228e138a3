// Stand-in for the engine's UnityWebRequest: a GET handed on to System.Net.Http.HttpClient.
using System;
using System.Collections;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        public enum Result
        {
            InProgress,
            Success,
            ConnectionError,
            ProtocolError
        }

        private static readonly HttpClient client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };
        private readonly CancellationTokenSource cancel = new CancellationTokenSource();
        private string url;
        private Task sending;

        public static UnityWebRequest Get(string uri) => new UnityWebRequest { url = uri };

        // Seconds; 0 waits without limit.
        public int timeout { get; set; }

        /// <summary>
        /// No handlers exist in this stub, so this flag has no effect.
        /// </summary>
        public bool disposeDownloadHandlerOnDispose { get; set; }

        public bool disposeUploadHandlerOnDispose { get; set; }

        public Result result { get; private set; }

        public long responseCode { get; private set; }

        public string error { get; private set; }

        public bool isDone => sending != null && sending.IsCompleted;

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            if (timeout > 0)
                cancel.CancelAfter(TimeSpan.FromSeconds(timeout));
            sending = Send();
            return new UnityWebRequestAsyncOperation(sending);
        }

        private async Task Send()
        {
            try
            {
                using HttpResponseMessage response = await client.GetAsync(url, cancel.Token);
                responseCode = (long)response.StatusCode;
                result = response.IsSuccessStatusCode ? Result.Success : Result.ProtocolError;
                if (result == Result.ProtocolError)
                    error = "HTTP/1.1 " + responseCode + " " + response.ReasonPhrase;
            }
            catch (Exception e)
            {
                result = Result.ConnectionError;
                error = e.Message;
            }
        }

        // Aborts a request still running.
        public void Dispose()
        {
            cancel.Cancel();
        }
    }

    // What a coroutine yields: enumerating it waits until the request has finished.
    public class UnityWebRequestAsyncOperation : IEnumerator
    {
        private readonly Task sending;

        internal UnityWebRequestAsyncOperation(Task sending)
        {
            this.sending = sending;
        }

        public bool isDone => sending.IsCompleted;

        public object Current => null;

        public bool MoveNext()
        {
            // Blocks the thread until the request ends; Unity's engine resumes the coroutine
            // without blocking.
            sending.Wait();
            return false;
        }

        public void Reset()
        {
        }
    }
}
