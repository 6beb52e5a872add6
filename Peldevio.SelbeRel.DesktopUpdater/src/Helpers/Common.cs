/*
 * Holds the environment-specific API and CDN base addresses and wraps three blocking HTTP calls
 * that send the ApiKey and ApiUserEmail properties as api_Key and api_User headers. Callers choose
 * the environment with SetApiVersion and then read ApiUrl or CdnUrl, which both switch on the same
 * ApiVersion property. GET and POST deserialize a successful JSON body into ApiRequestResult,
 * while the download call returns raw bytes in ApiRequestResult_ByteArray; all three catch
 * exceptions and report them through the result's Error property rather than throwing.
 */
using Newtonsoft.Json;
using System;
using System.Net;
using System.Net.Http;
using System.Text;

namespace Peldevio.SelbeRel.Helpers
{
    public class Common
    {
        private const string Version = "1.0";

        private const string APIURL_V1_Production = @"https://api.example/1.0/";
        private const string APIURL_V1_QA = @"https://api-qa.example/1.0/";        
        private const string APIURL_V1_Dev = @"https://api-dev.example/1.0/";

        private const string CDNURL_V1_Production = @"https://cdn.example/ClientSetup/";
        private const string CDNURL_V1_QA = @"https://cdn-qa.example/ClientSetup/";
        private const string CDNURL_V1_Dev = @"https://cdn-dev.example/ClientSetup/";

        public string ApiKey { get; set; }
        public string ApiUserEmail { get; set; }
        public APIVersion ApiVersion { get; set; }

        /// <summary>
        /// Matching is exact and case-sensitive on "DEV", "QA" and "PRD"; any other value,
        /// including null or "dev", leaves ApiVersion unchanged, which on a new instance is V1_PRD
        /// because that enum member is zero.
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

        public string ApiUrl
        {
            get
            {
                switch (ApiVersion)
                {
                    case APIVersion.V1_PRD:
                        return APIURL_V1_Production;
                    case APIVersion.V1_QA:
                        return APIURL_V1_QA;
                    case APIVersion.V1_DEV:
                        return APIURL_V1_Dev;
                    // Reached only for an ApiVersion outside the three named members, such as a
                    // value cast from an integer.
                    default:
                        return APIURL_V1_Dev;
                }
            }
        }

        public string CdnUrl
        {
            get
            {
                switch (ApiVersion)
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
            ApiRequestResult apiResult = new ApiRequestResult();
            try
            {
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("api_Key", this.ApiKey);
                    client.DefaultRequestHeaders.Add("api_User", this.ApiUserEmail);
                    // The five-minute timeout applies to each request made through this client,
                    // which is created and disposed per call.
                    client.Timeout = new TimeSpan(0, 5, 0);

                    // Blocking on .Result makes the method synchronous; a network failure arrives
                    // wrapped in an AggregateException, and its Message becomes Error.
                    using (var response = client.GetAsync(apiUrl).Result)
                    {
                        // A non-success status is turned into an exception so it reaches the same
                        // catch, giving Error the reason phrase, such as "Not Found" for a 404.
                        if (response.IsSuccessStatusCode)
                        {
                            string responseContent = response.Content.ReadAsStringAsync().Result;
                            apiResult = JsonConvert.DeserializeObject<ApiRequestResult>(responseContent);
                        }
                        else
                        {
                            // something went wrong
                            throw new Exception(response.ReasonPhrase);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure the returned result is the fresh instance with Success false and
                // only Error filled.
                apiResult.Error = ex.Message;
            }
            return apiResult;
        }

        /// <summary>
        /// Same flow as ApiRequestGET, but the object is serialized with Json.NET and sent as a
        /// UTF-8 application/json body.
        /// </summary>
        public ApiRequestResult ApiRequestPOST(string apiUrl, object jsonObject)
        {
            ApiRequestResult apiResult = new ApiRequestResult();
            try
            {
                using (var client = new HttpClient())
                {
                    client.Timeout = new TimeSpan(0, 5, 0);
                    client.DefaultRequestHeaders.Add("api_Key", this.ApiKey);
                    client.DefaultRequestHeaders.Add("api_User", this.ApiUserEmail);
                    var postJsonValues = JsonConvert.SerializeObject(jsonObject);
                    var content = new StringContent(postJsonValues, Encoding.UTF8, "application/json");

                    using (var response = client.PostAsync(apiUrl, content).Result)
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            string responseContent = response.Content.ReadAsStringAsync().Result;
                            apiResult = JsonConvert.DeserializeObject<ApiRequestResult>(responseContent);
                        }
                        else
                        {
                            // something went wrong
                            throw new Exception(response.ReasonPhrase);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                apiResult.Error = ex.Message;
            }
            return apiResult;
        }

        /// <summary>
        /// Fetches a document as bytes with HttpWebRequest over HTTP/1.0, keep-alive off and a
        /// 300000 ms (five-minute) timeout; unlike the JSON calls it sets Success itself, so true
        /// means the whole body was read.
        /// </summary>
        public ApiRequestResult_ByteArray ApiRequestDOWNLOAD(string documentUrl)
        {
            ApiRequestResult_ByteArray apiResult = new ApiRequestResult_ByteArray();
            HttpWebResponse webResponse = null;
            System.IO.Stream stream = null;
            System.IO.MemoryStream ms = null;
            int byteSize = 0;

            try
            {
                var request = (HttpWebRequest)WebRequest.Create(documentUrl);
                request.Timeout = 300000;
                request.KeepAlive = false;
                request.ProtocolVersion = HttpVersion.Version10;
                request.Method = "GET";
                request.Headers.Add("api_Key", this.ApiKey);
                request.Headers.Add("api_User", this.ApiUserEmail);
                
                webResponse = (HttpWebResponse)request.GetResponse();
                stream = webResponse.GetResponseStream();

                ms = new System.IO.MemoryStream();
                int readCount;
                var bufferRead = new byte[1024];

                // Copies the response in chunks of up to 1024 bytes until Read returns 0 at end of
                // stream, e.g. 1024, 1024, 452, then 0 for a 2500-byte body; the last pass writes
                // zero bytes.
                do
                {
                    readCount = stream.Read(bufferRead, 0, bufferRead.Length);
                    ms.Write(bufferRead, 0, readCount);
                    byteSize += readCount;
                }
                while (readCount > 0);

                apiResult.Success = true;
                apiResult.Result = ms.ToArray();
                // The content type is kept so callers can tell what kind of document the bytes
                // hold.
                apiResult.ResultContentType = webResponse.ContentType;
            }
            catch (Exception ex)
            {
                apiResult.Error = ex.Message;
            }
            finally
            {
                // Runs on success and failure alike, closing whichever of the three objects were
                // created before any error.
                if (webResponse != null) webResponse.Close();
                if (stream != null) stream.Close();
                if (ms != null) ms.Close();
            }

            return apiResult;
        }
    }

    /// <summary>
    /// Shape of the JSON returned by the API; ApiRequestGET and ApiRequestPOST take Success and
    /// Result entirely from the response body and only write Error themselves.
    /// </summary>
    public class ApiRequestResult
    {
        public bool Success { get; set; }
        public object Result { get; set; }
        public string ResultString { get; set; }
        public string ErrorCode { get; set; }
        public string Error { get; set; }
    }
    public class ApiRequestResult_ByteArray
    {
        public bool Success { get; set; }
        public byte[] Result { get; set; }
        public string ResultContentType { get; set; }
        public string Error { get; set; }
    }

    public enum APIVersion
    {
        V1_PRD,
        V1_QA,
        V1_DEV,
    }
}
