/*
 * A SOAP client for the licence web service, plus result holders for two of its calls. Each client
 * method packs its arguments into an object array in parameter order and passes it to the
 * inherited Invoke together with its own method name. It then casts the first element of the
 * returned array to the method's return type. The two completed-event-args classes keep such a
 * result array and hand out its first element only when the call neither failed nor was cancelled.
 */
namespace velbeRia.com.brivivo.webservice {
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// SOAP client of the licence web service (namespace http://webservice.brivivo.com). Its address
    /// is the setting WBGlobalSettings.LicenseServiceUrl.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://webservice.brivivo.com")]
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public Service() {
            // The setting is read once, when the client is constructed, so a later change to it
            // reaches only clients created afterwards.
            this.Url = velbeRia.WBGlobalSettings.LicenseServiceUrl;
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservice.brivivo.com/HelloWorld", RequestNamespace="http://webservice.brivivo.com", ResponseNamespace="http://webservice.brivivo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HelloWorld() {
            // Invoke finds the SOAP attribute by this method name, so the string must match the
            // method's name exactly. The array is empty because the operation takes no arguments,
            // and the reply's return value comes back as element 0.
            object[] results = this.Invoke("HelloWorld", new object[0]);
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservice.brivivo.com/queryLicenseUser", RequestNamespace="http://webservice.brivivo.com", ResponseNamespace="http://webservice.brivivo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QueryUserResult queryLicenseUser(string licenseNumber, string macAddress, string volumeSerialNumber, string cpuId, string machineName) {
            // The array elements are serialized against this method's parameters by position, so
            // they must keep the same order as the parameter list.
            object[] results = this.Invoke("queryLicenseUser", new object[] {
                        licenseNumber,
                        macAddress,
                        volumeSerialNumber,
                        cpuId,
                        machineName});
            // A SOAP fault makes Invoke throw a SoapException, so this cast only runs on a normal
            // reply.
            return ((QueryUserResult)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservice.brivivo.com/deleteUserLicense", RequestNamespace="http://webservice.brivivo.com", ResponseNamespace="http://webservice.brivivo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteUserLicense(string licenseNumber, string macAddress, string volumeSerialNumber, string cpuId, string machineName) {
            object[] results = this.Invoke("deleteUserLicense", new object[] {
                        licenseNumber,
                        macAddress,
                        volumeSerialNumber,
                        cpuId,
                        machineName});
            // Unboxes the operation's boolean reply.
            return ((bool)(results[0]));
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class queryLicenseUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal queryLicenseUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public QueryUserResult Result {
            get {
                // Throws when the call ended with an error or was cancelled, so results is read
                // only after a successful completion.
                this.RaiseExceptionIfNecessary();
                return ((QueryUserResult)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class deleteUserLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal deleteUserLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                // The same guard as in queryLicenseUserCompletedEventArgs comes before the
                // unboxing.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
}
