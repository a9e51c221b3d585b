// Web reference: proxy of the platform's SMS service (sends, pending sends, records, replies, keywords).
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace LanbeLor.sms
{
    /// <summary>
    /// SOAP client for the SMS service. Each public method blocks the calling thread until the
    /// reply arrives, so a call made from a UI handler holds up the window until then.
    /// </summary>
    [WebServiceBinding(Name = "SMSSoap", Namespace = "http://tempuri.org/")]
    public class SMS : SoapHttpClientProtocol
    {
        const string N = "http://tempuri.org/";

        public SMS()
        {
            // The endpoint comes from the SmsUrl app setting. Utils.ALLSMS creates a new client
            // for each submit, so the setting is read again every time.
            this.Url = System.Configuration.ConfigurationManager.AppSettings["SmsUrl"];
        }

        /// <summary>
        /// Takes the same account and filter as GetDFPager, minus sort and paging, so a caller can
        /// get the total before fetching a page.
        /// </summary>
        [SoapDocumentMethod(N + "GetDFRecordCount", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetDFRecordCount(string user, string pass, string filter)
        {
            // Element 0 of the reply is already an int, because Invoke deserializes by the
            // declared return type.
            return (int)this.Invoke("GetDFRecordCount", new object[] { user, pass, filter })[0];
        }

        [SoapDocumentMethod(N + "GetDFPager", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet GetDFPager(string user, string pass, string filter, string sort, int start, int size)
        {
            return (DataSet)this.Invoke("GetDFPager", new object[] { user, pass, filter, sort, start, size })[0];
        }

        [SoapDocumentMethod(N + "DeleteDFDX", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int DeleteDFDX(string user, string pass, string ids)
        {
            // ids goes over as one string, as given, and the int reply comes back unchanged.
            return (int)this.Invoke("DeleteDFDX", new object[] { user, pass, ids })[0];
        }

        [SoapDocumentMethod(N + "GetJLRecordCount", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetJLRecordCount(string user, string pass, string filter)
        {
            return (int)this.Invoke("GetJLRecordCount", new object[] { user, pass, filter })[0];
        }

        [SoapDocumentMethod(N + "GetJLPager", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet GetJLPager(string user, string pass, string filter, string sort, int start, int size)
        {
            return (DataSet)this.Invoke("GetJLPager", new object[] { user, pass, filter, sort, start, size })[0];
        }

        [SoapDocumentMethod(N + "DeleteDXJLT", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int DeleteDXJLT(string user, string pass, string ids)
        {
            return (int)this.Invoke("DeleteDXJLT", new object[] { user, pass, ids })[0];
        }

        [SoapDocumentMethod(N + "GetDisHis", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet GetDisHis(string user, string pass, string filter)
        {
            return (DataSet)this.Invoke("GetDisHis", new object[] { user, pass, filter })[0];
        }

        /// <summary>
        /// Takes the same account and filter arguments as GetDisHis but returns only an int.
        /// </summary>
        [SoapDocumentMethod(N + "ReSendHis", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ReSendHis(string user, string pass, string filter)
        {
            return (int)this.Invoke("ReSendHis", new object[] { user, pass, filter })[0];
        }

        [SoapDocumentMethod(N + "GethfRecordCount", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GethfRecordCount(string user, string pass, string filter)
        {
            return (int)this.Invoke("GethfRecordCount", new object[] { user, pass, filter })[0];
        }

        [SoapDocumentMethod(N + "GethfJLPager", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet GethfJLPager(string user, string pass, string filter, string sort, int start, int size)
        {
            return (DataSet)this.Invoke("GethfJLPager", new object[] { user, pass, filter, sort, start, size })[0];
        }

        /// <summary>
        /// Unlike the other delete calls here, this one sends only the ids string, with no account
        /// name or password.
        /// </summary>
        [SoapDocumentMethod(N + "DeletehfDX", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int DeletehfDX(string ids)
        {
            return (int)this.Invoke("DeletehfDX", new object[] { ids })[0];
        }

        [SoapDocumentMethod(N + "getkeyword", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string getkeyword(string content)
        {
            // The content goes alone, and the string reply is returned as received.
            return (string)this.Invoke("getkeyword", new object[] { content })[0];
        }

        /// <summary>
        /// Utils.ALLSMS passes mobiles as a comma-separated list and keeps the int reply, which
        /// ShowSendInfo treats as the submitted count when it is above 0.
        /// </summary>
        [SoapDocumentMethod(N + "SendSMS", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int SendSMS(string user, string pass, string mobiles, string content, int timing, DateTime sendTime, int sendType, bool isLong)
        {
            // Invoke matches the array to this method's parameters by position, so the values must
            // stay in signature order.
            return (int)this.Invoke("SendSMS", new object[] { user, pass, mobiles, content, timing, sendTime, sendType, isLong })[0];
        }
    }
}
