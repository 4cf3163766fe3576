using System;
using System.IO;
using System.Net;

namespace TabbedApp.Droid {
    public enum HttpVerb {
        GET,
        POST
    }

    public class RestClientAndroid {
        public string EndPoint { get; set; }
        public HttpVerb Method { get; set; }
        public string ContentType { get; set; }
        public string PostData { get; set; }
        public RestClientAndroid() {
            EndPoint = "";
            Method = HttpVerb.GET;
            ContentType = "application/json";
            PostData = "";
        }
        public RestClientAndroid(string endpoint) {
            EndPoint = endpoint;
            Method = HttpVerb.GET;
            ContentType = "application/json";
            PostData = "";
        }
        public RestClientAndroid(string endpoint, HttpVerb method) {
            EndPoint = endpoint;
            Method = method;
            ContentType = "application/json";
            PostData = "";
        }
        public RestClientAndroid(string endpoint, HttpVerb method, string postData) {
            EndPoint = endpoint;
            Method = method;
            ContentType = "application/json";
            PostData = postData;
        }
        public string MakeRequest() {
            return MakeRequest("");
        }
        public string MakeRequest(string parameters) {
            // Parameters are appended to EndPoint as-is, so the caller supplies any "?" or "&".
            var request = (HttpWebRequest)WebRequest.Create(EndPoint + parameters);

            request.Method = Method.ToString();
            // A request without a body declares length 0. Only a POST with non-empty PostData
            // sends a body.
            request.ContentLength = 0;
            request.ContentType = ContentType;

            if (!string.IsNullOrEmpty(PostData) && Method == HttpVerb.POST) {
                // The body is encoded as ISO-8859-1, so only Latin-1 characters survive as
                // written.
                var encoding =  System.Text.Encoding.GetEncoding("iso-8859-1");
                 var bytes = encoding.GetBytes(PostData);
                request.ContentLength = bytes.Length;

                using (var writeStream = request.GetRequestStream()) {
                    writeStream.Write(bytes, 0, bytes.Length);
                }
            }

            using (var response = (HttpWebResponse)request.GetResponse()) {
                var responseValue = string.Empty;

                // HttpWebRequest already throws WebException on error statuses. This check also
                // rejects success codes other than 200, such as 201 or 204.
                if (response.StatusCode != HttpStatusCode.OK) {
                    throw new ApplicationException(string.Format("Request failed. Received HTTP {0}", response.StatusCode));
                }

                // grab the response
                using (var responseStream = response.GetResponseStream()) {
                    // A missing response stream yields an empty string.
                    if (responseStream != null)
                        using (var reader = new StreamReader(responseStream)) {
                            responseValue = reader.ReadToEnd();
                        }
                }

                return responseValue;
            }
        }
    }
}
