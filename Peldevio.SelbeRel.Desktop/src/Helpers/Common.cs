/*
 * Talks to a licensing web service over HTTP for the desktop client. Common holds the caller's key
 * and user email, sent as api_Key and api_User headers by all three request methods, and an
 * environment setting from which ApiUrl and CdnUrl pick base addresses unless the ServiceUrl app
 * setting overrides them. ApiRequestGET and ApiRequestPOST expect a JSON body shaped like
 * ApiRequestResult, while ApiRequestDOWNLOAD returns raw bytes in ApiRequestResult_ByteArray.
 * Exceptions raised during a request are caught and reported as the result's Error text. Callers
 * set ApiKey, ApiUserEmail and the environment before making requests.
 */
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace Peldevio.SelbeRel.Helpers
{
    public class Common
    {
        private const string Version = "1.0";
        private const string APIURL_V1_Production = "https://api.licensing.example/1.0/";
        private const string APIURL_V1_QA = "https://qa-api.licensing.example/1.0/";
        private const string APIURL_V1_Dev = "https://dev-api.licensing.example/1.0/";
        private const string CDNURL_V1_Production = "https://cdn.licensing.example/ClientSetup/";
        private const string CDNURL_V1_QA = "https://qa-cdn.licensing.example/ClientSetup/";
        private const string CDNURL_V1_Dev = "https://dev-cdn.licensing.example/ClientSetup/";
        // When set (e.g. http://127.0.0.1:8790/), replaces the base address of every environment:
        // API = ServiceUrl + "1.0/", CDN = ServiceUrl + "ClientSetup/".
        private static readonly string ServiceUrl = ConfigurationManager.AppSettings["ServiceUrl"];
        public string ApiKey { get; set; }
        public string ApiUserEmail { get; set; }
        public APIVersion ApiVersion { get; set; }
        // The Error of the last GET or POST, for callers whose result drops it.
        public string LastError { get; set; }

        /// <summary>
        /// Matching is exact and case-sensitive; any other string, including null, leaves
        /// ApiVersion unchanged.
        /// </summary>
        public void SetApiVersion(string environment)
        {
            if (environment == "DEV")
            {
                this.ApiVersion = APIVersion.V1_DEV;
            }
            else if (environment == "QA")
            {
                this.ApiVersion = APIVersion.V1_QA;
            }
            else if (environment == "PRD")
            {
                this.ApiVersion = APIVersion.V1_PRD;
            }
        }

        /// <summary>
        /// ServiceUrl is read once from app settings when the class is first used and wins over
        /// ApiVersion. It is joined as given, so a value "X/" yields "X/1.0/" and needs its
        /// trailing slash.
        /// </summary>
        public string ApiUrl
        {
            get
            {
                if (!string.IsNullOrEmpty(ServiceUrl))
                {
                    return ServiceUrl + Version + "/";
                }

                switch (this.ApiVersion)
                {
                    case APIVersion.V1_PRD:
                        return APIURL_V1_Production;
                    case APIVersion.V1_QA:
                        return APIURL_V1_QA;
                    case APIVersion.V1_DEV:
                        return APIURL_V1_Dev;
                    // Any ApiVersion value without its own case falls back to the DEV address.
                    default:
                        return APIURL_V1_Dev;
                }
            }
        }

        public string CdnUrl
        {
            get
            {
                if (!string.IsNullOrEmpty(ServiceUrl))
                {
                    // The CDN override appends only "ClientSetup/" and does not use Version.
                    return ServiceUrl + "ClientSetup/";
                }

                switch (this.ApiVersion)
                {
                    case APIVersion.V1_PRD:
                        return CDNURL_V1_Production;
                    case APIVersion.V1_QA:
                        return CDNURL_V1_QA;
                    case APIVersion.V1_DEV:
                        return CDNURL_V1_Dev;
                    default:
                        return CDNURL_V1_Dev;
                }
            }
        }

        public ApiRequestResult ApiRequestGET(string apiUrl)
        {
            ApiRequestResult result = new ApiRequestResult();
            try
            {
                // A new HttpClient is created and disposed on each call, so the headers and
                // timeout set below apply only to this request.
                using (var httpClient = new HttpClient())
                {
                    httpClient.DefaultRequestHeaders.Add("api_Key", this.ApiKey);
                    httpClient.DefaultRequestHeaders.Add("api_User", this.ApiUserEmail);
                    httpClient.Timeout = new TimeSpan(0, 5, 0);//5 minutes

                    // .Result blocks the calling thread until the response arrives or the
                    // five-minute timeout ends.
                    using (HttpResponseMessage response = httpClient.GetAsync(apiUrl).Result)
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            var responseContent = response.Content.ReadAsStringAsync().Result;
                            // Success, Result and Error here come from the server's JSON, not from
                            // the HTTP status.
                            result = JsonConvert.DeserializeObject<ApiRequestResult>(responseContent);
                        }
                        else
                        {
                            // A non-success status is turned into an exception so that the catch
                            // below records its reason phrase as Error.
                            throw new Exception(response.ReasonPhrase);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                result.Error = ex.Message;
            }

            // This is copied on success too, so a successful call replaces the text left by an
            // earlier failure.
            LastError = result.Error;
            return result;
        }

        public ApiRequestResult ApiRequestPOST(string apiUrl, object jsonObject)
        {
            ApiRequestResult result = new ApiRequestResult();
            try
            {
                using (var httpClient = new HttpClient())
                {
                    httpClient.Timeout = new TimeSpan(0, 5, 0);//5 minutes

                    httpClient.DefaultRequestHeaders.Add("api_Key", this.ApiKey);
                    httpClient.DefaultRequestHeaders.Add("api_User", this.ApiUserEmail);

                    // The object is serialized with Json.NET default settings and sent as a UTF-8
                    // application/json body.
                    var json = JsonConvert.SerializeObject(jsonObject);
                    StringContent stringContent = new StringContent(json, Encoding.UTF8, "application/json");

                    using (HttpResponseMessage response = httpClient.PostAsync(apiUrl, stringContent).Result)
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            var responseContent = response.Content.ReadAsStringAsync().Result;
                            result = JsonConvert.DeserializeObject<ApiRequestResult>(responseContent);
                        }
                        else
                        {
                            throw new Exception(response.ReasonPhrase);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                result.Error = ex.Message;
            }

            LastError = result.Error;
            return result;
        }

        /// <summary>
        /// Fetches a file as raw bytes. Unlike GET and POST, it sets Success itself and does not
        /// update LastError.
        /// </summary>
        public ApiRequestResult_ByteArray ApiRequestDOWNLOAD(string documentUrl)
        {
            ApiRequestResult_ByteArray result = new ApiRequestResult_ByteArray();

            HttpWebResponse webResp = null;
            Stream respStream = null;
            MemoryStream memStream = null;
            int bytesRead = 0;

            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(documentUrl);
                req.Timeout = 300000; //5 minutes
                req.KeepAlive = false;
                // HTTP/1.0 without keep-alive means the connection is not reused after the
                // download.
                req.ProtocolVersion = HttpVersion.Version10;
                req.Method = "GET";
                req.Headers.Add("api_Key", this.ApiKey);
                req.Headers.Add("api_User", this.ApiUserEmail);


                // GetResponse throws WebException for error status codes, so those end in the
                // catch with Success left false.
                webResp = (HttpWebResponse)req.GetResponse();

                respStream = webResp.GetResponseStream();
                memStream = new MemoryStream();

                byte[] buffer = new byte[1024];
                int count;

                // Copies in 1024-byte chunks until Read returns 0. For example, a 2500-byte body
                // may arrive as reads of 1024, 1024 and 452, then 0, and the Write for that final
                // 0 adds nothing.
                do
                {
                    count = respStream.Read(buffer, 0, buffer.Length);
                    memStream.Write(buffer, 0, count);
                    bytesRead += count;
                }
                while (count > 0);

                result.Success = true;
                result.Result = memStream.ToArray();
                result.ResultContentType = webResp.ContentType;

            }
            catch (Exception ex)
            {
                result.Error = ex.Message;
            }
            finally
            {
                // Runs on success and failure; each object is closed only if it was created before
                // any exception.
                if (webResp != null) webResp.Close();
                if (respStream != null) respStream.Close();
                if (memStream != null) memStream.Close();
            }

            return result;
        }
    }

    /// <summary>
    /// Shape that the response JSON is deserialized into. Error is also filled locally when a
    /// request fails, and in that case Success stays false.
    /// </summary>
    public class ApiRequestResult
    {
        public bool Success { get; set; }
        public object Result { get; set; }
        public string ResultString { get; set; }
        public string ErrorCode { get; set; }
        public string Error { get; set; }
    }

    /// <summary>
    /// Filled only by ApiRequestDOWNLOAD; ResultContentType copies the response's Content-Type
    /// header.
    /// </summary>
    public class ApiRequestResult_ByteArray
    {
        public bool Success { get; set; }
        public byte[] Result { get; set; }
        public string ResultContentType { get; set; }
        public string Error { get; set; }
    }
}
