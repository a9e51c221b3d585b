// Web reference: proxy of the platform's message library service (kinds and templates).
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace LanbeLor.msgLib
{
    /// <summary>
    /// SOAP client for the message-library service. The namespace here and in N must match the
    /// service, because it forms each SOAPAction and element name.
    /// </summary>
    [WebServiceBinding(Name = "MsgLibSoap", Namespace = "http://tempuri.org/")]
    public class MsgLib : SoapHttpClientProtocol
    {
        /// <summary>
        /// Used both as the SOAPAction prefix and as the request and response namespace of every
        /// method.
        /// </summary>
        const string N = "http://tempuri.org/";
        /// <summary>
        /// Created on the first GetPagerAsync call and reused by later ones.
        /// </summary>
        private SendOrPostCallback GetPagerOperationCompleted;

        public event GetPagerCompletedEventHandler GetPagerCompleted;

        /// <summary>
        /// The endpoint URL is read from the MsgLibUrl app setting each time a client is created.
        /// </summary>
        public MsgLib()
        {
            this.Url = System.Configuration.ConfigurationManager.AppSettings["MsgLibUrl"];
        }

        [SoapDocumentMethod(N + "GetRecordCount", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetRecordCount(string filter)
        {
            // Invoke deserializes the reply by this method's declared return type and returns the
            // values in order, so element 0 is the return value. Unlike the other calls here, this
            // one sends only the filter, with no account name or password.
            return (int)this.Invoke("GetRecordCount", new object[] { filter })[0];
        }

        [SoapDocumentMethod(N + "GetPager", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet GetPager(string user, string pass, string filter, string sort, int start, int size)
        {
            // start and size pass through unchanged; the DataSet holds whatever rows the service
            // returns for that page.
            return (DataSet)this.Invoke("GetPager", new object[] { user, pass, filter, sort, start, size })[0];
        }

        /// <summary>
        /// Sends the same request as GetPager without blocking. The result arrives through
        /// GetPagerCompleted, and userState comes back unchanged so callers can tell overlapping
        /// calls apart.
        /// </summary>
        public void GetPagerAsync(string user, string pass, string filter, string sort, int start, int size, object userState)
        {
            if (this.GetPagerOperationCompleted == null)
                this.GetPagerOperationCompleted = new SendOrPostCallback(this.OnGetPagerOperationCompleted);
            // InvokeAsync captures the caller's synchronization context, so in a WinForms handler
            // the completion runs back on the UI thread.
            this.InvokeAsync("GetPager", new object[] { user, pass, filter, sort, start, size }, this.GetPagerOperationCompleted, userState);
        }

        private void OnGetPagerOperationCompleted(object arg)
        {
            // With no subscriber, the finished result is dropped.
            if (this.GetPagerCompleted != null)
            {
                InvokeCompletedEventArgs a = (InvokeCompletedEventArgs)arg;
                // Results, error, cancel flag and user state are handed on as they came; reading
                // Result later rethrows any error.
                this.GetPagerCompleted(this, new GetPagerCompletedEventArgs(a.Results, a.Error, a.Cancelled, a.UserState));
            }
        }

        [SoapDocumentMethod(N + "GetKind", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet GetKind(string user, string pass, string filter)
        {
            return (DataSet)this.Invoke("GetKind", new object[] { user, pass, filter })[0];
        }

        [SoapDocumentMethod(N + "AddKind", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int AddKind(string user, string pass, string name, int fatherId)
        {
            // The int reply is returned unchanged; what its values mean is up to the service.
            return (int)this.Invoke("AddKind", new object[] { user, pass, name, fatherId })[0];
        }

        [SoapDocumentMethod(N + "UpdateKind", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int UpdateKind(string user, string pass, string name, int id)
        {
            return (int)this.Invoke("UpdateKind", new object[] { user, pass, name, id })[0];
        }

        [SoapDocumentMethod(N + "DeleteKind", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int DeleteKind(string user, string pass, int id)
        {
            return (int)this.Invoke("DeleteKind", new object[] { user, pass, id })[0];
        }

        [SoapDocumentMethod(N + "AddMsgObject", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int AddMsgObject(string user, string pass, int fatherId, string content)
        {
            return (int)this.Invoke("AddMsgObject", new object[] { user, pass, fatherId, content })[0];
        }

        [SoapDocumentMethod(N + "UpdateMsg", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int UpdateMsg(string user, string pass, int id, string content)
        {
            return (int)this.Invoke("UpdateMsg", new object[] { user, pass, id, content })[0];
        }

        [SoapDocumentMethod(N + "DeleteMsg", RequestNamespace = N, ResponseNamespace = N, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int DeleteMsg(string user, string pass, string ids)
        {
            // ids is sent as one string, exactly as given.
            return (int)this.Invoke("DeleteMsg", new object[] { user, pass, ids })[0];
        }
    }

    public delegate void GetPagerCompletedEventHandler(object sender, GetPagerCompletedEventArgs e);

    /// <summary>
    /// Wraps the raw result array of one asynchronous GetPager call.
    /// </summary>
    public class GetPagerCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetPagerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public DataSet Result
        {
            get
            {
                // If the call failed, this throws TargetInvocationException wrapping the error; if
                // it was cancelled, it throws InvalidOperationException. Either happens before
                // results is touched.
                this.RaiseExceptionIfNecessary();
                // Reached only on success, when the deserialized DataSet sits at index 0.
                return (DataSet)this.results[0];
            }
        }
    }
}
