namespace com_solbeniagain {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetVersionwsdlBinding", Namespace="urn:GetVersionwsdl")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetVersionwsdl : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback DocVerOperationCompleted;
        
        public event DocVerCompletedEventHandler DocVerCompleted;
        
        public GetVersionwsdl() {
            this.Url = "http://versionservice.example/ws_get_version.php";
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:GetVersionwsdl#DocVer", RequestNamespace="urn:GetVersionwsdl", ResponseNamespace="urn:GetVersionwsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string DocVer(string inte_no) {
            object[] results = this.Invoke("DocVer", new object[] {
                        inte_no});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginDocVer(string inte_no, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DocVer", new object[] {
                        inte_no}, callback, asyncState);
        }
        
        public string EndDocVer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void DocVerAsync(string inte_no, object userState) {
            if ((this.DocVerOperationCompleted == null)) {
                this.DocVerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocVerOperationCompleted);
            }
            this.InvokeAsync("DocVer", new object[] {
                        inte_no}, this.DocVerOperationCompleted, userState);
        }
        
        public void DocVerAsync(string inte_no) {
            this.DocVerAsync(inte_no, null);
        }
        
        private void OnDocVerOperationCompleted(object arg) {
            if ((this.DocVerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DocVerCompleted(this, new DocVerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void DocVerCompletedEventHandler(object sender, DocVerCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DocVerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DocVerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
