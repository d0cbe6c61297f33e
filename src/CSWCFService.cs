/*
 * Client proxy for the stock service's three SOAP operations, each calling
 * SoapHttpClientProtocol.Invoke with the operation name and its arguments in declared order, then
 * casting the returned array's elements to the declared types. Every request and response is
 * wrapped in an element named after the operation in the tempuri namespace.
 */
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace CS_UpdateStock_MC3100_WCF.CSWCFService
{
    // The web reference to the service at http://<DBServer>/CS%20WCF%20Service/CS%20WCF%20Service.svc
    // (SOAP 1.1, document/literal). Form1 sets Url before the first call.
    [WebServiceBinding(Name = "CS_WCF_Service", Namespace = Ns)]
    public class CS_WCF_Service : SoapHttpClientProtocol
    {
        private const string Ns = "http://tempuri.org/";

        [SoapDocumentMethod(Ns + "GetUser", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable GetUser()
        {
            return (DataTable)Invoke("GetUser", new object[0])[0];
        }

        [SoapDocumentMethod(Ns + "CH_ST_GetStockArea", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable CH_ST_GetStockArea()
        {
            return (DataTable)Invoke("CH_ST_GetStockArea", new object[0])[0];
        }

        [SoapDocumentMethod(Ns + "UP_ST_Submit", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool UP_ST_Submit(DataTable dt, string stArea, string userID, ref string errMsg)
        {
            // Invoke returns the return value first and then the ref and out parameters in order,
            // so results[1] is the errMsg the service wrote back. The errMsg passed in is also
            // sent, because a ref parameter goes both ways.
            object[] results = Invoke("UP_ST_Submit", new object[] { dt, stArea, userID, errMsg });
            errMsg = (string)results[1];
            return (bool)results[0];
        }
    }
}
