namespace MainSpace.com.norvovan.www {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Get_CloudServersAsync(string cond, string err, object userState) {
            if ((this.Get_CloudServersOperationCompleted == null)) {
                this.Get_CloudServersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_CloudServersOperationCompleted);
            }
            this.InvokeAsync("Get_CloudServers", new object[] {
                        cond,
                        err}, this.Get_CloudServersOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGet_CloudServersOperationCompleted(object arg) {
            if ((this.Get_CloudServersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_CloudServersCompleted(this, new Get_CloudServersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Edit_CloudServer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Edit_CloudServer(o_CloudServer oCloudServer) {
            object[] results = this.Invoke("Edit_CloudServer", new object[] {
                        oCloudServer});
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Edit_CloudServerAsync(o_CloudServer oCloudServer) {
            this.Edit_CloudServerAsync(oCloudServer, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Edit_CloudServerAsync(o_CloudServer oCloudServer, object userState) {
            if ((this.Edit_CloudServerOperationCompleted == null)) {
                this.Edit_CloudServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEdit_CloudServerOperationCompleted);
            }
            this.InvokeAsync("Edit_CloudServer", new object[] {
                        oCloudServer}, this.Edit_CloudServerOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnEdit_CloudServerOperationCompleted(object arg) {
            if ((this.Edit_CloudServerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Edit_CloudServerCompleted(this, new Edit_CloudServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Check_ClientCheckNumber", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Check_ClientCheckNumber(string cardNum) {
            object[] results = this.Invoke("Check_ClientCheckNumber", new object[] {
                        cardNum});
            return ((bool)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Check_ClientCheckNumberAsync(string cardNum) {
            this.Check_ClientCheckNumberAsync(cardNum, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Check_ClientCheckNumberAsync(string cardNum, object userState) {
            if ((this.Check_ClientCheckNumberOperationCompleted == null)) {
                this.Check_ClientCheckNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheck_ClientCheckNumberOperationCompleted);
            }
            this.InvokeAsync("Check_ClientCheckNumber", new object[] {
                        cardNum}, this.Check_ClientCheckNumberOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnCheck_ClientCheckNumberOperationCompleted(object arg) {
            if ((this.Check_ClientCheckNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Check_ClientCheckNumberCompleted(this, new Check_ClientCheckNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Check_ClientCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Check_ClientCheck(string cardNum, string passWord) {
            object[] results = this.Invoke("Check_ClientCheck", new object[] {
                        cardNum,
                        passWord});
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Check_ClientCheckAsync(string cardNum, string passWord) {
            this.Check_ClientCheckAsync(cardNum, passWord, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Check_ClientCheckAsync(string cardNum, string passWord, object userState) {
            if ((this.Check_ClientCheckOperationCompleted == null)) {
                this.Check_ClientCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheck_ClientCheckOperationCompleted);
            }
            this.InvokeAsync("Check_ClientCheck", new object[] {
                        cardNum,
                        passWord}, this.Check_ClientCheckOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnCheck_ClientCheckOperationCompleted(object arg) {
            if ((this.Check_ClientCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Check_ClientCheckCompleted(this, new Check_ClientCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Add_ClientCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Add_ClientCheck(string cardNum, string passWord) {
            object[] results = this.Invoke("Add_ClientCheck", new object[] {
                        cardNum,
                        passWord});
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Add_ClientCheckAsync(string cardNum, string passWord) {
            this.Add_ClientCheckAsync(cardNum, passWord, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Add_ClientCheckAsync(string cardNum, string passWord, object userState) {
            if ((this.Add_ClientCheckOperationCompleted == null)) {
                this.Add_ClientCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdd_ClientCheckOperationCompleted);
            }
            this.InvokeAsync("Add_ClientCheck", new object[] {
                        cardNum,
                        passWord}, this.Add_ClientCheckOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnAdd_ClientCheckOperationCompleted(object arg) {
            if ((this.Add_ClientCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Add_ClientCheckCompleted(this, new Add_ClientCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Modify_ClientCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Modify_ClientCheck(string cardNum, string passWord) {
            object[] results = this.Invoke("Modify_ClientCheck", new object[] {
                        cardNum,
                        passWord});
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Modify_ClientCheckAsync(string cardNum, string passWord) {
            this.Modify_ClientCheckAsync(cardNum, passWord, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Modify_ClientCheckAsync(string cardNum, string passWord, object userState) {
            if ((this.Modify_ClientCheckOperationCompleted == null)) {
                this.Modify_ClientCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModify_ClientCheckOperationCompleted);
            }
            this.InvokeAsync("Modify_ClientCheck", new object[] {
                        cardNum,
                        passWord}, this.Modify_ClientCheckOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnModify_ClientCheckOperationCompleted(object arg) {
            if ((this.Modify_ClientCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Modify_ClientCheckCompleted(this, new Modify_ClientCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ClientCheckPWD", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_ClientCheckPWD(string cardNum) {
            object[] results = this.Invoke("Get_ClientCheckPWD", new object[] {
                        cardNum});
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Get_ClientCheckPWDAsync(string cardNum) {
            this.Get_ClientCheckPWDAsync(cardNum, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Get_ClientCheckPWDAsync(string cardNum, object userState) {
            if ((this.Get_ClientCheckPWDOperationCompleted == null)) {
                this.Get_ClientCheckPWDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_ClientCheckPWDOperationCompleted);
            }
            this.InvokeAsync("Get_ClientCheckPWD", new object[] {
                        cardNum}, this.Get_ClientCheckPWDOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGet_ClientCheckPWDOperationCompleted(object arg) {
            if ((this.Get_ClientCheckPWDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_ClientCheckPWDCompleted(this, new Get_ClientCheckPWDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GET_WEBJxc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public os_WEBJxc GET_WEBJxc(string cond, ref string err) {
            object[] results = this.Invoke("GET_WEBJxc", new object[] {
                        cond,
                        err});
            err = ((string)(results[1]));
            return ((os_WEBJxc)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GET_WEBJxcAsync(string cond, string err) {
            this.GET_WEBJxcAsync(cond, err, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GET_WEBJxcAsync(string cond, string err, object userState) {
            if ((this.GET_WEBJxcOperationCompleted == null)) {
                this.GET_WEBJxcOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGET_WEBJxcOperationCompleted);
            }
            this.InvokeAsync("GET_WEBJxc", new object[] {
                        cond,
                        err}, this.GET_WEBJxcOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGET_WEBJxcOperationCompleted(object arg) {
            if ((this.GET_WEBJxcCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GET_WEBJxcCompleted(this, new GET_WEBJxcCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
