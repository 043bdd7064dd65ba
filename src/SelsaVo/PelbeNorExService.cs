namespace SelsaVo {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PelbeNorExService : System.Web.Services.Protocols.HttpPostClientProtocol {
        
        private System.Threading.SendOrPostCallback StatusExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLiveDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetStatusLevelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStatusLevelOperationCompleted;
        
        private System.Threading.SendOrPostCallback RestartOperationCompleted;
        
        private System.Threading.SendOrPostCallback StatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback CaptureOperationCompleted;
        
        private System.Threading.SendOrPostCallback CaptureDefinitionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateCaptureDefinitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCaptureDefinitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCaptureDefinitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetZeroOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetZeroHeightOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeviceInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSystemTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSystemTimeOperationCompleted;
        
        public PelbeNorExService() {
            this.Url = "http://PelbeNor/WebServices/PelbeNorService";
        }
        
        public event StatusExCompletedEventHandler StatusExCompleted;
        
        public event GetLiveDataCompletedEventHandler GetLiveDataCompleted;
        
        public event SetStatusLevelCompletedEventHandler SetStatusLevelCompleted;
        
        public event GetStatusLevelCompletedEventHandler GetStatusLevelCompleted;
        
        public event RestartCompletedEventHandler RestartCompleted;
        
        public event StatusCompletedEventHandler StatusCompleted;
        
        public event CaptureCompletedEventHandler CaptureCompleted;
        
        public event CaptureDefinitionListCompletedEventHandler CaptureDefinitionListCompleted;
        
        public event CreateCaptureDefinitionCompletedEventHandler CreateCaptureDefinitionCompleted;
        
        public event GetCaptureDefinitionCompletedEventHandler GetCaptureDefinitionCompleted;
        
        public event DeleteCaptureDefinitionCompletedEventHandler DeleteCaptureDefinitionCompleted;
        
        public event SetZeroCompletedEventHandler SetZeroCompleted;
        
        public event SetZeroHeightCompletedEventHandler SetZeroHeightCompleted;
        
        public event DeviceInfoCompletedEventHandler DeviceInfoCompleted;
        
        public event GetSystemTimeCompletedEventHandler GetSystemTimeCompleted;
        
        public event SetSystemTimeCompletedEventHandler SetSystemTimeCompleted;
        
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        public QVStatusEx StatusEx() {
            return ((QVStatusEx)(this.Invoke("StatusEx", (this.Url + "/StatusEx"), new object[0])));
        }
        
        public System.IAsyncResult BeginStatusEx(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StatusEx", (this.Url + "/StatusEx"), new object[0], callback, asyncState);
        }
        
        public QVStatusEx EndStatusEx(System.IAsyncResult asyncResult) {
            return ((QVStatusEx)(this.EndInvoke(asyncResult)));
        }
        
        public void StatusExAsync() {
            this.StatusExAsync(null);
        }
        
        public void StatusExAsync(object userState) {
            if ((this.StatusExOperationCompleted == null)) {
                this.StatusExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStatusExOperationCompleted);
            }
            this.InvokeAsync("StatusEx", (this.Url + "/StatusEx"), new object[0], this.StatusExOperationCompleted, userState);
        }
        
        private void OnStatusExOperationCompleted(object arg) {
            if ((this.StatusExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StatusExCompleted(this, new StatusExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        public QVLiveData GetLiveData() {
            return ((QVLiveData)(this.Invoke("GetLiveData", (this.Url + "/LiveData"), new object[0])));
        }
        
        public System.IAsyncResult BeginGetLiveData(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLiveData", (this.Url + "/LiveData"), new object[0], callback, asyncState);
        }
        
        public QVLiveData EndGetLiveData(System.IAsyncResult asyncResult) {
            return ((QVLiveData)(this.EndInvoke(asyncResult)));
        }
        
        public void GetLiveDataAsync() {
            this.GetLiveDataAsync(null);
        }
        
        public void GetLiveDataAsync(object userState) {
            if ((this.GetLiveDataOperationCompleted == null)) {
                this.GetLiveDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLiveDataOperationCompleted);
            }
            this.InvokeAsync("GetLiveData", (this.Url + "/LiveData"), new object[0], this.GetLiveDataOperationCompleted, userState);
        }
        
        private void OnGetLiveDataOperationCompleted(object arg) {
            if ((this.GetLiveDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLiveDataCompleted(this, new GetLiveDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        public QVServiceResponse SetStatusLevel(string level, string timeout) {
            return ((QVServiceResponse)(this.Invoke("SetStatusLevel", (this.Url + "/SetStatusLevel"), new object[] {
                        level,
                        timeout})));
        }
        
        public System.IAsyncResult BeginSetStatusLevel(string level, string timeout, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetStatusLevel", (this.Url + "/SetStatusLevel"), new object[] {
                        level,
                        timeout}, callback, asyncState);
        }
        
        public QVServiceResponse EndSetStatusLevel(System.IAsyncResult asyncResult) {
            return ((QVServiceResponse)(this.EndInvoke(asyncResult)));
        }
        
        public void SetStatusLevelAsync(string level, string timeout) {
            this.SetStatusLevelAsync(level, timeout, null);
        }
        
        public void SetStatusLevelAsync(string level, string timeout, object userState) {
            if ((this.SetStatusLevelOperationCompleted == null)) {
                this.SetStatusLevelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetStatusLevelOperationCompleted);
            }
            this.InvokeAsync("SetStatusLevel", (this.Url + "/SetStatusLevel"), new object[] {
                        level,
                        timeout}, this.SetStatusLevelOperationCompleted, userState);
        }
        
        private void OnSetStatusLevelOperationCompleted(object arg) {
            if ((this.SetStatusLevelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetStatusLevelCompleted(this, new SetStatusLevelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        public QVStatusLevel GetStatusLevel() {
            return ((QVStatusLevel)(this.Invoke("GetStatusLevel", (this.Url + "/GetStatusLevel"), new object[0])));
        }
        
        public System.IAsyncResult BeginGetStatusLevel(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStatusLevel", (this.Url + "/GetStatusLevel"), new object[0], callback, asyncState);
        }
        
        public QVStatusLevel EndGetStatusLevel(System.IAsyncResult asyncResult) {
            return ((QVStatusLevel)(this.EndInvoke(asyncResult)));
        }
        
        public void GetStatusLevelAsync() {
            this.GetStatusLevelAsync(null);
        }
        
        public void GetStatusLevelAsync(object userState) {
            if ((this.GetStatusLevelOperationCompleted == null)) {
                this.GetStatusLevelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStatusLevelOperationCompleted);
            }
            this.InvokeAsync("GetStatusLevel", (this.Url + "/GetStatusLevel"), new object[0], this.GetStatusLevelOperationCompleted, userState);
        }
        
        private void OnGetStatusLevelOperationCompleted(object arg) {
            if ((this.GetStatusLevelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStatusLevelCompleted(this, new GetStatusLevelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        public QVServiceResponse Restart(string restartMode) {
            return ((QVServiceResponse)(this.Invoke("Restart", (this.Url + "/Restart"), new object[] {
                        restartMode})));
        }
        
        public System.IAsyncResult BeginRestart(string restartMode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Restart", (this.Url + "/Restart"), new object[] {
                        restartMode}, callback, asyncState);
        }
        
        public QVServiceResponse EndRestart(System.IAsyncResult asyncResult) {
            return ((QVServiceResponse)(this.EndInvoke(asyncResult)));
        }
        
        public void RestartAsync(string restartMode) {
            this.RestartAsync(restartMode, null);
        }
        
        public void RestartAsync(string restartMode, object userState) {
            if ((this.RestartOperationCompleted == null)) {
                this.RestartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRestartOperationCompleted);
            }
            this.InvokeAsync("Restart", (this.Url + "/Restart"), new object[] {
                        restartMode}, this.RestartOperationCompleted, userState);
        }
        
        private void OnRestartOperationCompleted(object arg) {
            if ((this.RestartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RestartCompleted(this, new RestartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        public QVStatus Status() {
            return ((QVStatus)(this.Invoke("Status", (this.Url + "/Status"), new object[0])));
        }
        
        public System.IAsyncResult BeginStatus(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Status", (this.Url + "/Status"), new object[0], callback, asyncState);
        }
        
        public QVStatus EndStatus(System.IAsyncResult asyncResult) {
            return ((QVStatus)(this.EndInvoke(asyncResult)));
        }
        
        public void StatusAsync() {
            this.StatusAsync(null);
        }
        
        public void StatusAsync(object userState) {
            if ((this.StatusOperationCompleted == null)) {
                this.StatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStatusOperationCompleted);
            }
            this.InvokeAsync("Status", (this.Url + "/Status"), new object[0], this.StatusOperationCompleted, userState);
        }
        
        private void OnStatusOperationCompleted(object arg) {
            if ((this.StatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StatusCompleted(this, new StatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        public QVServiceResponse Capture(string captureDefinitionName, string captureParameters) {
            return ((QVServiceResponse)(this.Invoke("Capture", (this.Url + "/Capture"), new object[] {
                        captureDefinitionName,
                        captureParameters})));
        }
        
        public System.IAsyncResult BeginCapture(string captureDefinitionName, string captureParameters, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Capture", (this.Url + "/Capture"), new object[] {
                        captureDefinitionName,
                        captureParameters}, callback, asyncState);
        }
        
        public QVServiceResponse EndCapture(System.IAsyncResult asyncResult) {
            return ((QVServiceResponse)(this.EndInvoke(asyncResult)));
        }
        
        public void CaptureAsync(string captureDefinitionName, string captureParameters) {
            this.CaptureAsync(captureDefinitionName, captureParameters, null);
        }
        
        public void CaptureAsync(string captureDefinitionName, string captureParameters, object userState) {
            if ((this.CaptureOperationCompleted == null)) {
                this.CaptureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCaptureOperationCompleted);
            }
            this.InvokeAsync("Capture", (this.Url + "/Capture"), new object[] {
                        captureDefinitionName,
                        captureParameters}, this.CaptureOperationCompleted, userState);
        }
        
        private void OnCaptureOperationCompleted(object arg) {
            if ((this.CaptureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CaptureCompleted(this, new CaptureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        public QVCaptureDefinitionList CaptureDefinitionList(string filter) {
            return ((QVCaptureDefinitionList)(this.Invoke("CaptureDefinitionList", (this.Url + "/CaptureDefinitionList"), new object[] {
                        filter})));
        }
        
        public System.IAsyncResult BeginCaptureDefinitionList(string filter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CaptureDefinitionList", (this.Url + "/CaptureDefinitionList"), new object[] {
                        filter}, callback, asyncState);
        }
        
        public QVCaptureDefinitionList EndCaptureDefinitionList(System.IAsyncResult asyncResult) {
            return ((QVCaptureDefinitionList)(this.EndInvoke(asyncResult)));
        }
        
        public void CaptureDefinitionListAsync(string filter) {
            this.CaptureDefinitionListAsync(filter, null);
        }
        
        public void CaptureDefinitionListAsync(string filter, object userState) {
            if ((this.CaptureDefinitionListOperationCompleted == null)) {
                this.CaptureDefinitionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCaptureDefinitionListOperationCompleted);
            }
            this.InvokeAsync("CaptureDefinitionList", (this.Url + "/CaptureDefinitionList"), new object[] {
                        filter}, this.CaptureDefinitionListOperationCompleted, userState);
        }
        
        private void OnCaptureDefinitionListOperationCompleted(object arg) {
            if ((this.CaptureDefinitionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CaptureDefinitionListCompleted(this, new CaptureDefinitionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        public QVServiceResponse CreateCaptureDefinition(string name, string definitionString) {
            return ((QVServiceResponse)(this.Invoke("CreateCaptureDefinition", (this.Url + "/CreateCaptureDefinition"), new object[] {
                        name,
                        definitionString})));
        }
        
        public System.IAsyncResult BeginCreateCaptureDefinition(string name, string definitionString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateCaptureDefinition", (this.Url + "/CreateCaptureDefinition"), new object[] {
                        name,
                        definitionString}, callback, asyncState);
        }
        
        public QVServiceResponse EndCreateCaptureDefinition(System.IAsyncResult asyncResult) {
            return ((QVServiceResponse)(this.EndInvoke(asyncResult)));
        }
        
        public void CreateCaptureDefinitionAsync(string name, string definitionString) {
            this.CreateCaptureDefinitionAsync(name, definitionString, null);
        }
        
        public void CreateCaptureDefinitionAsync(string name, string definitionString, object userState) {
            if ((this.CreateCaptureDefinitionOperationCompleted == null)) {
                this.CreateCaptureDefinitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCaptureDefinitionOperationCompleted);
            }
            this.InvokeAsync("CreateCaptureDefinition", (this.Url + "/CreateCaptureDefinition"), new object[] {
                        name,
                        definitionString}, this.CreateCaptureDefinitionOperationCompleted, userState);
        }
        
        private void OnCreateCaptureDefinitionOperationCompleted(object arg) {
            if ((this.CreateCaptureDefinitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateCaptureDefinitionCompleted(this, new CreateCaptureDefinitionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        public CaptureDefinitionDetail GetCaptureDefinition(string name) {
            return ((CaptureDefinitionDetail)(this.Invoke("GetCaptureDefinition", (this.Url + "/GetCaptureDefinition"), new object[] {
                        name})));
        }
        
        public System.IAsyncResult BeginGetCaptureDefinition(string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCaptureDefinition", (this.Url + "/GetCaptureDefinition"), new object[] {
                        name}, callback, asyncState);
        }
        
        public CaptureDefinitionDetail EndGetCaptureDefinition(System.IAsyncResult asyncResult) {
            return ((CaptureDefinitionDetail)(this.EndInvoke(asyncResult)));
        }
        
        public void GetCaptureDefinitionAsync(string name) {
            this.GetCaptureDefinitionAsync(name, null);
        }
        
        public void GetCaptureDefinitionAsync(string name, object userState) {
            if ((this.GetCaptureDefinitionOperationCompleted == null)) {
                this.GetCaptureDefinitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCaptureDefinitionOperationCompleted);
            }
            this.InvokeAsync("GetCaptureDefinition", (this.Url + "/GetCaptureDefinition"), new object[] {
                        name}, this.GetCaptureDefinitionOperationCompleted, userState);
        }
        
        private void OnGetCaptureDefinitionOperationCompleted(object arg) {
            if ((this.GetCaptureDefinitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCaptureDefinitionCompleted(this, new GetCaptureDefinitionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        public QVServiceResponse DeleteCaptureDefinition(string name) {
            return ((QVServiceResponse)(this.Invoke("DeleteCaptureDefinition", (this.Url + "/DeleteCaptureDefinition"), new object[] {
                        name})));
        }
        
        public System.IAsyncResult BeginDeleteCaptureDefinition(string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteCaptureDefinition", (this.Url + "/DeleteCaptureDefinition"), new object[] {
                        name}, callback, asyncState);
        }
        
        public QVServiceResponse EndDeleteCaptureDefinition(System.IAsyncResult asyncResult) {
            return ((QVServiceResponse)(this.EndInvoke(asyncResult)));
        }
        
        public void DeleteCaptureDefinitionAsync(string name) {
            this.DeleteCaptureDefinitionAsync(name, null);
        }
        
        public void DeleteCaptureDefinitionAsync(string name, object userState) {
            if ((this.DeleteCaptureDefinitionOperationCompleted == null)) {
                this.DeleteCaptureDefinitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCaptureDefinitionOperationCompleted);
            }
            this.InvokeAsync("DeleteCaptureDefinition", (this.Url + "/DeleteCaptureDefinition"), new object[] {
                        name}, this.DeleteCaptureDefinitionOperationCompleted, userState);
        }
        
        private void OnDeleteCaptureDefinitionOperationCompleted(object arg) {
            if ((this.DeleteCaptureDefinitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCaptureDefinitionCompleted(this, new DeleteCaptureDefinitionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        public QVServiceResponse SetZero() {
            return ((QVServiceResponse)(this.Invoke("SetZero", (this.Url + "/SetZero"), new object[0])));
        }
        
        public System.IAsyncResult BeginSetZero(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetZero", (this.Url + "/SetZero"), new object[0], callback, asyncState);
        }
        
        public QVServiceResponse EndSetZero(System.IAsyncResult asyncResult) {
            return ((QVServiceResponse)(this.EndInvoke(asyncResult)));
        }
        
        public void SetZeroAsync() {
            this.SetZeroAsync(null);
        }
        
        public void SetZeroAsync(object userState) {
            if ((this.SetZeroOperationCompleted == null)) {
                this.SetZeroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetZeroOperationCompleted);
            }
            this.InvokeAsync("SetZero", (this.Url + "/SetZero"), new object[0], this.SetZeroOperationCompleted, userState);
        }
        
        private void OnSetZeroOperationCompleted(object arg) {
            if ((this.SetZeroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetZeroCompleted(this, new SetZeroCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        public QVServiceResponse SetZeroHeight(string usingCalibrationObject) {
            return ((QVServiceResponse)(this.Invoke("SetZeroHeight", (this.Url + "/SetZeroHeight"), new object[] {
                        usingCalibrationObject})));
        }
        
        public System.IAsyncResult BeginSetZeroHeight(string usingCalibrationObject, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetZeroHeight", (this.Url + "/SetZeroHeight"), new object[] {
                        usingCalibrationObject}, callback, asyncState);
        }
        
        public QVServiceResponse EndSetZeroHeight(System.IAsyncResult asyncResult) {
            return ((QVServiceResponse)(this.EndInvoke(asyncResult)));
        }
        
        public void SetZeroHeightAsync(string usingCalibrationObject) {
            this.SetZeroHeightAsync(usingCalibrationObject, null);
        }
        
        public void SetZeroHeightAsync(string usingCalibrationObject, object userState) {
            if ((this.SetZeroHeightOperationCompleted == null)) {
                this.SetZeroHeightOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetZeroHeightOperationCompleted);
            }
            this.InvokeAsync("SetZeroHeight", (this.Url + "/SetZeroHeight"), new object[] {
                        usingCalibrationObject}, this.SetZeroHeightOperationCompleted, userState);
        }
        
        private void OnSetZeroHeightOperationCompleted(object arg) {
            if ((this.SetZeroHeightCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetZeroHeightCompleted(this, new SetZeroHeightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        public QVDeviceInfo DeviceInfo(string recalcCRC) {
            return ((QVDeviceInfo)(this.Invoke("DeviceInfo", (this.Url + "/DeviceInfo"), new object[] {
                        recalcCRC})));
        }
        
        public System.IAsyncResult BeginDeviceInfo(string recalcCRC, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeviceInfo", (this.Url + "/DeviceInfo"), new object[] {
                        recalcCRC}, callback, asyncState);
        }
        
        public QVDeviceInfo EndDeviceInfo(System.IAsyncResult asyncResult) {
            return ((QVDeviceInfo)(this.EndInvoke(asyncResult)));
        }
        
        public void DeviceInfoAsync(string recalcCRC) {
            this.DeviceInfoAsync(recalcCRC, null);
        }
        
        public void DeviceInfoAsync(string recalcCRC, object userState) {
            if ((this.DeviceInfoOperationCompleted == null)) {
                this.DeviceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeviceInfoOperationCompleted);
            }
            this.InvokeAsync("DeviceInfo", (this.Url + "/DeviceInfo"), new object[] {
                        recalcCRC}, this.DeviceInfoOperationCompleted, userState);
        }
        
        private void OnDeviceInfoOperationCompleted(object arg) {
            if ((this.DeviceInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeviceInfoCompleted(this, new DeviceInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        public QVSystemTime GetSystemTime(string format) {
            return ((QVSystemTime)(this.Invoke("GetSystemTime", (this.Url + "/GetSystemTime"), new object[] {
                        format})));
        }
        
        public System.IAsyncResult BeginGetSystemTime(string format, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSystemTime", (this.Url + "/GetSystemTime"), new object[] {
                        format}, callback, asyncState);
        }
        
        public QVSystemTime EndGetSystemTime(System.IAsyncResult asyncResult) {
            return ((QVSystemTime)(this.EndInvoke(asyncResult)));
        }
        
        public void GetSystemTimeAsync(string format) {
            this.GetSystemTimeAsync(format, null);
        }
        
        public void GetSystemTimeAsync(string format, object userState) {
            if ((this.GetSystemTimeOperationCompleted == null)) {
                this.GetSystemTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSystemTimeOperationCompleted);
            }
            this.InvokeAsync("GetSystemTime", (this.Url + "/GetSystemTime"), new object[] {
                        format}, this.GetSystemTimeOperationCompleted, userState);
        }
        
        private void OnGetSystemTimeOperationCompleted(object arg) {
            if ((this.GetSystemTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSystemTimeCompleted(this, new GetSystemTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        public QVServiceResponse SetSystemTime(string time, string timezone) {
            return ((QVServiceResponse)(this.Invoke("SetSystemTime", (this.Url + "/SetSystemTime"), new object[] {
                        time,
                        timezone})));
        }
        
        public System.IAsyncResult BeginSetSystemTime(string time, string timezone, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetSystemTime", (this.Url + "/SetSystemTime"), new object[] {
                        time,
                        timezone}, callback, asyncState);
        }
        
        public QVServiceResponse EndSetSystemTime(System.IAsyncResult asyncResult) {
            return ((QVServiceResponse)(this.EndInvoke(asyncResult)));
        }
        
        public void SetSystemTimeAsync(string time, string timezone) {
            this.SetSystemTimeAsync(time, timezone, null);
        }
        
        public void SetSystemTimeAsync(string time, string timezone, object userState) {
            if ((this.SetSystemTimeOperationCompleted == null)) {
                this.SetSystemTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetSystemTimeOperationCompleted);
            }
            this.InvokeAsync("SetSystemTime", (this.Url + "/SetSystemTime"), new object[] {
                        time,
                        timezone}, this.SetSystemTimeOperationCompleted, userState);
        }
        
        private void OnSetSystemTimeOperationCompleted(object arg) {
            if ((this.SetSystemTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetSystemTimeCompleted(this, new SetSystemTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

namespace SelsaVo {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://renriren.com/WebServices/PelbeNor")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://renriren.com/WebServices/PelbeNor", IsNullable=true)]
    public class QVStatusEx : QVStatus {
        
        private TrackingResults trackingResultsField;
        
        public TrackingResults TrackingResults {
            get {
                return this.trackingResultsField;
            }
            set {
                this.trackingResultsField = value;
            }
        }
    }
}
