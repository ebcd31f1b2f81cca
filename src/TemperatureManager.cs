/*
 * Downloads comma-separated temperature observations over HTTP, parses each line into a
 * Temperature and hands the list to a callback. FetchTemps aborts any request in flight and starts
 * a new one; DidGetResponse reads the body and passes it to ProcessTemperatureString. Success and
 * failure both end by assigning Temps, which invokes the callback with a list or null. Cancel
 * clears the callback under the same lock, so nothing is delivered after it returns.
 */
using System;
using System.Collections.Generic;
using System.Device.Location;
using System.Globalization;
using System.Net;

namespace MyRadar
{
    public class TemperatureManager
    {
        public delegate void TempsCallback(IList<Temperature> temps);
        public TemperatureManager(TempsCallback callback)
        {
            gotTempsCallback = callback;
        }

        public void Cancel()
        {
            lock (this) {
                gotTempsCallback = null;
            }
        }

        IList<Temperature> Temps {
            get { return temps; }
            set {
                temps = value;
                lock (this) {
                    if (null != gotTempsCallback) {
                        // The callback runs under the lock, on the thread that set Temps, which
                        // for a response is the thread running DidGetResponse.
                        gotTempsCallback(value);
                    }
                }
            }
        }

        public void FetchTemps()
        {
            lock (this) {
                // Tear down old request, if present
                try {
                    if (null != request) {
                        // An aborted stale request can still reach DidGetResponse, where its
                        // failure is caught and reported as null.
                        request.Abort();
                    }
                } finally {
                    request = null;
                }
                
                // Start new request
                try {
                    request = WebRequest.CreateHttp("http://dordenex.com/test/wxcurobs.aspx");
                    // The request is passed as the async state so DidGetResponse can call
                    // EndGetResponse on it.
                    request.BeginGetResponse(DidGetResponse, request);
                } catch {
                    // Monitor locks are reentrant, so the setter's lock inside this one does not
                    // deadlock.
                    Temps = null;
                }
            }
        }

        private void DidGetResponse(IAsyncResult result)
        {
            try {
                HttpWebRequest req = result.AsyncState as HttpWebRequest;
                if (null == req) {
                    throw new Exception();
                }

                string responseString;
                using (var response = req.EndGetResponse(result) as HttpWebResponse) {
                    // A non-200 status is handled like any other failure: the exception is caught
                    // below and Temps becomes null.
                    if (null == response || HttpStatusCode.OK != response.StatusCode) {
                        throw new Exception();
                    }

                    using (var stream = response.GetResponseStream()) {
                        responseString = StreamAdditions.StringFromStream(stream);
                    }
                }

                ProcessTemperatureString(responseString);
            } catch {
                Temps = null;
            }
        }

        private void ProcessTemperatureString(string text)
        {
            var components = text.Split(new char[]{'\r', '\n'});
            var list = new List<Temperature>(components.Length);
            foreach (var component in components) {
                var subcomponents = component.Split(new char[]{','});
                // A line needs name, latitude, longitude and Celsius; extra fields are ignored,
                // and the blank entries left by splitting on both CR and LF are skipped here.
                if (4 > subcomponents.Length) {
                    continue;
                }

                var name = subcomponents[0];
                double latitude;
                var parseSucceeded = double.TryParse(subcomponents[1], NumberStyles.Float, CultureInfo.InvariantCulture, out latitude);
                if (false == parseSucceeded) {
                    continue;
                }
                double longitude;
                parseSucceeded = double.TryParse(subcomponents[2], NumberStyles.Float, CultureInfo.InvariantCulture, out longitude);
                if (false == parseSucceeded) {
                    continue;
                }

                var location = new GeoCoordinate(latitude, longitude);

                float tempInCelsius;
                parseSucceeded = float.TryParse(subcomponents[3], NumberStyles.Float, CultureInfo.InvariantCulture, out tempInCelsius);
                if (!parseSucceeded || -99 == tempInCelsius) {
                    continue;
                }

                var temp = new Temperature(name, location);
                // For example, "X,41.5,-93.6,12.5" yields a Temperature at 41.5, -93.6 holding
                // 285.65 K.
                temp.Celsius = tempInCelsius;
                list.Add(temp);
            }

            // An empty result is reported as null, the same as a failure, so the callback never
            // receives an empty list.
            if (0 >= list.Count) {
                list = null;
            }
            Temps = list;
        }

        private TempsCallback gotTempsCallback;
        private IList<Temperature> temps;
        private HttpWebRequest request;
    }
}
