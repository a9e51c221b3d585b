// Web reference: proxy of the platform's account service (billing, trial count, password, signature).
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace LanbeLor.sysService
{
    /// <summary>
    /// SOAP client for the account service; like the other clients, every call blocks until the
    /// reply arrives.
    /// </summary>
    [WebServiceBinding(Name = "ServiceSoap", Namespace = "http://tempuri.org/")]
    public class Service : SoapHttpClientProtocol
    {
        const string N = "http://tempuri.org/";

        public Service()
        {
            // The endpoint comes from the SysServiceUrl app setting each time a client is created.
            this.Url = System.Configuration.ConfigurationManager.AppSettings["SysServiceUrl"];
        }

        [SoapDocumentMethod(N + "GetPrice", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public double GetPrice(string user, string pass, int fatherId)
        {
            // Invoke deserializes the reply by the declared return type, so element 0 is already a
            // double.
            return (double)this.Invoke("GetPrice", new object[] { user, pass, fatherId })[0];
        }

        [SoapDocumentMethod(N + "getCanTestNum", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int getCanTestNum(string user, string pass, int fatherId)
        {
            // Sends the same account and number argument as GetPrice, but the reply is an int.
            return (int)this.Invoke("getCanTestNum", new object[] { user, pass, fatherId })[0];
        }

        [SoapDocumentMethod(N + "ChangePwd", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string ChangePwd(string user, string pass, string newPass)
        {
            // Unlike the other calls here, this returns the service's text reply rather than a
            // number.
            return (string)this.Invoke("ChangePwd", new object[] { user, pass, newPass })[0];
        }

        [SoapDocumentMethod(N + "ChangQM", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ChangQM(string user, string pass, string qm)
        {
            // Sends qm along with the account name and password, and returns the int reply
            // unchanged.
            return (int)this.Invoke("ChangQM", new object[] { user, pass, qm })[0];
        }
    }
}
