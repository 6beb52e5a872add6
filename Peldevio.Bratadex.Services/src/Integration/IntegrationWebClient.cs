/*
 * A WebClient whose requests time out after 300000 ms (five minutes). Each request also turns off
 * the Expect: 100-continue handshake process-wide.
 */
#region Using Directives

using System;
using System.Net;
using System.Web;

#endregion Using Directives

namespace Peldevio.Bratadex.Services.Integration
{
    public class IntegrationWebClient : WebClient
    {
        protected override WebRequest GetWebRequest(Uri address)
        {
            // This setting lives on the static ServicePointManager, so it affects every HTTP
            // request in the process, not only this client's.
            ServicePointManager.Expect100Continue = false;

            WebRequest request = base.GetWebRequest(address);

            if (request != null)
            {
                request.Timeout = 300000;
            }

            return request;
        }
    }
}
