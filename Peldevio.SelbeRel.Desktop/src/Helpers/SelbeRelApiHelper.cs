/*
 * Wraps four remote endpoints as methods that return dynamic objects. Each constructor stores the
 * API key (and optionally a user email) in inherited members and then calls SetApiVersion with the
 * environment string. Every request URL is built from ApiUrl. Each method sends a GET or POST
 * through the inherited request helpers. When Success is true, it turns the Result into a Json.NET
 * dynamic object; otherwise it returns an empty ExpandoObject.
 */
using System.Dynamic;
using Newtonsoft.Json;

namespace Peldevio.SelbeRel.Helpers
{
    public class SelbeRelApiHelper : Common
    {
        public SelbeRelApiHelper(string apiKey, string environment)
        {
            ApiKey = apiKey;

            SetApiVersion(environment);
        }

        public SelbeRelApiHelper(string apiKey, string apiUserEmail, string environment)
        {
            ApiKey = apiKey;
            ApiUserEmail = apiUserEmail;

            SetApiVersion(environment);
        }

        public dynamic GetLatestVersion()
        {
            // This stays the return value when the request does not succeed, so a failed call
            // yields an object with no members rather than null.
            dynamic result = new ExpandoObject();

            var apiResult = ApiRequestGET(ApiUrl + "Desktop/GetLatestVersion");

            if (apiResult.Success)
            {
                // Serializing Result and parsing it back gives a Json.NET dynamic tree, whatever
                // object type Result held, so callers can read fields by name.
                var jsonString = JsonConvert.SerializeObject(apiResult.Result);
                result = JsonConvert.DeserializeObject<dynamic>(jsonString);
            }

            return result;
        }

        public dynamic GetPrintoutData(string verificationToken)
        {
            dynamic result = new ExpandoObject();

            var apiResult = ApiRequestGET(ApiUrl + "Printing/GetPrintoutData?verificationToken=" + verificationToken);

            if (apiResult.Success)
            {
                var jsonString = JsonConvert.SerializeObject(apiResult.Result);
                result = JsonConvert.DeserializeObject<dynamic>(jsonString);
            }

            return result;
        }

        public dynamic GetScanData(string scanToken)
        {
            dynamic result = new ExpandoObject();

            // The route is Scanning/GetScanningData, not a name matching this method, and the
            // token is appended to the query string exactly as given.
            var apiResult = ApiRequestGET(ApiUrl + "Scanning/GetScanningData?scanToken=" + scanToken);

            if (apiResult.Success)
            {
                var jsonString = JsonConvert.SerializeObject(apiResult.Result);
                result = JsonConvert.DeserializeObject<dynamic>(jsonString);
            }

            return result;
        }

        public dynamic UploadScannedDocument(long? documentID, int entityID, long itemID, short documentTypeID, long documentStoreLocationID, string relatedFieldKey, string fileName, string fileHexString)
        {
            dynamic result = new ExpandoObject();

            dynamic uploadDocumentRequest = new ExpandoObject();
            // A null documentID is sent as -1; for example, 42 is sent as 42 and null as -1.
            uploadDocumentRequest.documentID = documentID.HasValue ? documentID.Value : -1;
            uploadDocumentRequest.entityID = entityID;
            uploadDocumentRequest.itemID = itemID;
            uploadDocumentRequest.documentTypeID = documentTypeID;
            uploadDocumentRequest.documentStoreLocationID = documentStoreLocationID;
            uploadDocumentRequest.fileName = fileName;
            uploadDocumentRequest.relatedFieldKey = relatedFieldKey;
            uploadDocumentRequest.fileHexString = fileHexString;

            // The ExpandoObject built above is passed to ApiRequestPOST as the request body.
            var apiResult = ApiRequestPOST(ApiUrl + "Scanning/UploadScannedDocument", uploadDocumentRequest);

            if (apiResult.Success)
            {
                var jsonString = JsonConvert.SerializeObject(apiResult.Result);
                result = JsonConvert.DeserializeObject<dynamic>(jsonString);
            }

            return result;
        }
    }
}
