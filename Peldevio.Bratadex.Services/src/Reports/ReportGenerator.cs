/*
 * Renders a report through the Reporting Services SOAP execution service. Render builds the
 * endpoint and credentials from the definition's Server, loads the report at
 * ReportFolder/ReportName, turns the key/value pairs into execution parameters with help from the
 * definition's criteria, then asks for the given format; RenderPdf and RenderXl only fix the
 * format. A failure inside the render call comes back as a null result with the out error set,
 * while failures earlier, such as in LoadReport, are thrown. GetMimeTypeForFormat maps the same
 * format names to MIME types.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Web.Services.Protocols;
using System.Web;

using Peldevio.Bratadex.Services.ReportingServices;
using System.Linq;

namespace Peldevio.Bratadex.Services.Reports
{
    public static class ReportGenerator
    {
        /// <summary>
        /// Device info sent with every render, turning the viewer toolbar off.
        /// </summary>
        private const string DeviceInfo = "<DeviceInfo><Toolbar>False</Toolbar></DeviceInfo>";

        /// <summary>
        /// Format names passed to the server's Render call and to GetMimeTypeForFormat.
        /// </summary>
        public const string FORMAT_CSV = "CSV";
        public const string FORMAT_EXCEL = "EXCEL";
        public const string FORMAT_HTML32 = "HTML3.2";
        public const string FORMAT_HTML40 = "HTML4.0";
        public const string FORMAT_HTMLOWC = "HTMLOWC";
        public const string FORMAT_IMAGE = "IMAGE";
        public const string FORMAT_MHTML = "MHTML";
        public const string FORMAT_NULL = "NULL";
        public const string FORMAT_PDF = "PDF";
        public const string FORMAT_XML = "XML";

        /// <summary>
        /// Determines MIME type for the specified format.
        /// </summary>
        public static string GetMimeTypeForFormat(string format)
        {
            // Matching is exact and case-sensitive: HTMLOWC, MHTML, NULL or "pdf" all fall to the
            // octet-stream default.
            switch (format)
            {
                case FORMAT_CSV:
                    return "text/csv";

                case FORMAT_EXCEL:
                    return "application/msexcel";
                
                case FORMAT_HTML32:
                    return "text/html";
                
                case FORMAT_HTML40:
                    return "text/html";

                case FORMAT_IMAGE:
                    return "image/png";

                case FORMAT_PDF:
                    return "application/pdf";

                case FORMAT_XML:
                    return "text/xml";

                default:
                    return "application/octet-stream";
            }
        }

        /// <summary>
        /// Generates the PDF.
        /// </summary>
        public static byte[] RenderPdf(ReportDefinition reportDefinition, List<KeyValuePair<string, string>> reportParameters, out string error)
        {
            return Render(reportDefinition, FORMAT_PDF, reportParameters, out error);
        }

        /// <summary>
        /// Generates the Excel file.
        /// </summary>
        public static byte[] RenderXl(ReportDefinition reportDefinition, List<KeyValuePair<string, string>> reportParameters, out string error)
        {
            return Render(reportDefinition, FORMAT_EXCEL, reportParameters, out error);
        }

        /// <summary>
        /// Generates the specified file.
        /// </summary>
        public static byte[] Render(ReportDefinition reportDefinition, string format, List<KeyValuePair<string, string>> reportParameters, out string error)
        {
            // Set first so the out value is null on every path that returns bytes.
            error = null;
            // Create an instance of the proxy class
            ReportExecutionService rs = new ReportExecutionService();

            // Set the URL to the SOAP API for report execution
            rs.Url = reportDefinition.Server.Url + "/" + reportDefinition.Server.ServiceFileName;

            // Set the authentication settings for the report server
            rs.Credentials = new NetworkCredential(reportDefinition.Server.AuthUser, reportDefinition.Server.AuthPassword,
                reportDefinition.Server.AuthDomain);
            // Timeout is in milliseconds, so this allows roughly 41 hours for a call.
            rs.Timeout = 147483647;
            // Sends the credentials with the first request instead of waiting for a challenge.
            rs.PreAuthenticate = true;
            // The header must be set before LoadReport, which stores its execution ID there, so
            // SetExecutionParameters and Render act on that same execution.
            rs.ExecutionHeaderValue = new ExecutionHeader();
            // A null history ID loads the report itself rather than a stored snapshot.
            ExecutionInfo execInfo = rs.LoadReport(reportDefinition.ReportFolder + "/" + reportDefinition.ReportName, null);
            // With no pairs, SetExecutionParameters is not called at all.
            if ((reportParameters != null) && (reportParameters.Count > 0))
            {
                // One slot per pair; slots left null are filtered out before sending, so fewer
                // parameters may be sent than were given.
                var parameters = new ParameterValue[reportParameters.Count];
                for (int i = 0; i < reportParameters.Count; i++)
                {
                    // Without criteria every pair is passed through unchanged.
                    if (reportDefinition.ReportDefinitionCriterias == null || reportDefinition.ReportDefinitionCriterias.Count == 0)
                    {
                        parameters[i] = new ParameterValue { Name = reportParameters[i].Key, Value = reportParameters[i].Value };
                    }
                    else
                    {
                        // Keys are compared after ToLower, so "Year" matches a field "YEAR"; the
                        // first matching criterion is used.
                        var criteria = reportDefinition.ReportDefinitionCriterias
                            .Where(a => a.ReportingServicesField.ToLower() == reportParameters[i].Key.ToLower()).FirstOrDefault();
                        if (criteria != null)
                        {
                            // For multiple-selection and drop-down fields a value of "-1" leaves
                            // the slot null; e.g. pairs (Region, "-1") and (Year, "2020") with
                            // Region a drop-down send only Year.
                            if (criteria.CaptureFieldID == (short)setup.CaptureField.MultipleSelection || criteria.CaptureFieldID == (short)setup.CaptureField.DropDownsList)
                            {
                                if (reportParameters[i].Value != "-1")
                                {
                                    parameters[i] = new ParameterValue { Name = reportParameters[i].Key, Value = reportParameters[i].Value };
                                }
                            }
                            else
                            {
                                parameters[i] = new ParameterValue { Name = reportParameters[i].Key, Value = reportParameters[i].Value };
                            }
                        }
                        else
                        {
                            // Keys with no matching criterion are passed through unchanged.
                            parameters[i] = new ParameterValue { Name = reportParameters[i].Key, Value = reportParameters[i].Value };
                        }
                    }
                }

                // Values are read with the en-us culture, so dates and numbers must use that
                // format. The null slots are left out.
                rs.SetExecutionParameters(parameters.Where(p => p != null).ToArray(), "en-us");
            }
            // Only the render call is guarded, so exceptions from LoadReport or
            // SetExecutionParameters reach the caller.
            try
            {
                String historyID = null;  // don't use

                // report rendering
                String encoding;
                String mimeType;
                Warning[] warnings;
                string[] streamIDs;
                // The encoding, MIME type, warnings and stream IDs the server returns are not
                // used; only the bytes are returned.
                var bytes = rs.Render(format, DeviceInfo, out encoding, out mimeType, out historyID, out warnings, out streamIDs);


                return bytes;
            }
            catch (Exception ex)
            {
                // When the message mentions an inner exception and there is one, the inner message
                // is the one returned.
                error = ex.Message.IndexOf("Inner Exception") != -1 && ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                // A null result with error set is how callers see a failed render.
                return null;
            }
        }
    }
}
