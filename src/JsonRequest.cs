using System;
using System.Net;
using System.Runtime.Serialization.Json;

namespace MyRadar
{
    /// <summary>
    /// GETs a URL and decodes the JSON object it answers with into resultType, then reports it
    /// through the callback, or reports null on any failure or a status other than 200.
    /// </summary>
    public class JsonRequest
    {
        public delegate void JsonRequestCallback(object result);

        public JsonRequest(JsonRequestCallback callback, Uri uri, Type resultType)
        {
            requestCallback = callback;
            this.resultType = resultType;
            try {
                var request = WebRequest.CreateHttp(uri);
                request.BeginGetResponse(DidGetResponse, request);
            } catch {
                // If the request cannot even be started, the caller still gets a null result.
                Finish(null);
            }
        }

        /// <summary>
        /// After this, the result is dropped. Taking the lock means Cancel waits for a callback
        /// already running.
        /// </summary>
        public void Cancel()
        {
            lock (this) {
                requestCallback = null;
            }
        }

        private void DidGetResponse(IAsyncResult result)
        {
            object decoded = null;
            try {
                var request = (HttpWebRequest) result.AsyncState;
                using (var response = (HttpWebResponse) request.EndGetResponse(result)) {
                    if (HttpStatusCode.OK == response.StatusCode) {
                        using (var stream = response.GetResponseStream()) {
                            decoded = new DataContractJsonSerializer(resultType).ReadObject(stream);
                        }
                    }
                }
            } catch {
                decoded = null;
            }
            Finish(decoded);
        }

        private void Finish(object result)
        {
            // The callback runs on whatever thread finished the request.
            lock (this) {
                if (null != requestCallback) {
                    requestCallback(result);
                }
            }
        }

        private JsonRequestCallback requestCallback;
        private readonly Type resultType;
    }
}
