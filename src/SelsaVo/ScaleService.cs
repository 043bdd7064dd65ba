namespace SelsaVo {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ConfigurationItemListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ConfigurationItemListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public QVConfigurationItemList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((QVConfigurationItemList)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateConfigurationItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateConfigurationItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public QVServiceResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((QVServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetConfigurationItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetConfigurationItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ConfigurationItemDetail Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ConfigurationItemDetail)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetConfigurationItemDefaultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetConfigurationItemDefaultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ConfigurationItemDetail Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ConfigurationItemDetail)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public partial class ScaleService : System.Web.Services.Protocols.HttpPostClientProtocol {
        
        private System.Threading.SendOrPostCallback SetCurrentWeightOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentWeightOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeroScaleOperationCompleted;

        /// <remarks/>
        public ScaleService() {
            this.Url = "http://QubeVu/WebServices/ScaleService";
        }

        /// <remarks/>
        public event SetCurrentWeightCompletedEventHandler SetCurrentWeightCompleted;

        /// <remarks/>
        public event GetCurrentWeightCompletedEventHandler GetCurrentWeightCompleted;

        /// <remarks/>
        public event ZeroScaleCompletedEventHandler ZeroScaleCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        public QVServiceResponse SetCurrentWeight(string weight, string scaleFactor, string isStable, string weightUnit) {
            return ((QVServiceResponse)(this.Invoke("SetCurrentWeight", (this.Url + "/SetCurrentWeight"), new object[] {
                        weight,
                        scaleFactor,
                        isStable,
                        weightUnit})));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetCurrentWeight(string weight, string scaleFactor, string isStable, string weightUnit, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetCurrentWeight", (this.Url + "/SetCurrentWeight"), new object[] {
                        weight,
                        scaleFactor,
                        isStable,
                        weightUnit}, callback, asyncState);
        }
        
        /// <remarks/>
        public QVServiceResponse EndSetCurrentWeight(System.IAsyncResult asyncResult) {
            return ((QVServiceResponse)(this.EndInvoke(asyncResult)));
        }
        
        /// <remarks/>
        public void SetCurrentWeightAsync(string weight, string scaleFactor, string isStable, string weightUnit) {
            this.SetCurrentWeightAsync(weight, scaleFactor, isStable, weightUnit, null);
        }
        
        /// <remarks/>
        public void SetCurrentWeightAsync(string weight, string scaleFactor, string isStable, string weightUnit, object userState) {
            if ((this.SetCurrentWeightOperationCompleted == null)) {
                this.SetCurrentWeightOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCurrentWeightOperationCompleted);
            }
            this.InvokeAsync("SetCurrentWeight", (this.Url + "/SetCurrentWeight"), new object[] {
                        weight,
                        scaleFactor,
                        isStable,
                        weightUnit}, this.SetCurrentWeightOperationCompleted, userState);
        }
        
        private void OnSetCurrentWeightOperationCompleted(object arg) {
            if ((this.SetCurrentWeightCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCurrentWeightCompleted(this, new SetCurrentWeightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        public ScaleData GetCurrentWeight() {
            return ((ScaleData)(this.Invoke("GetCurrentWeight", (this.Url + "/GetCurrentWeight"), new object[0])));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCurrentWeight(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCurrentWeight", (this.Url + "/GetCurrentWeight"), new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public ScaleData EndGetCurrentWeight(System.IAsyncResult asyncResult) {
            return ((ScaleData)(this.EndInvoke(asyncResult)));
        }
        
        /// <remarks/>
        public void GetCurrentWeightAsync() {
            this.GetCurrentWeightAsync(null);
        }
        
        /// <remarks/>
        public void GetCurrentWeightAsync(object userState) {
            if ((this.GetCurrentWeightOperationCompleted == null)) {
                this.GetCurrentWeightOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentWeightOperationCompleted);
            }
            this.InvokeAsync("GetCurrentWeight", (this.Url + "/GetCurrentWeight"), new object[0], this.GetCurrentWeightOperationCompleted, userState);
        }
        
        private void OnGetCurrentWeightOperationCompleted(object arg) {
            if ((this.GetCurrentWeightCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentWeightCompleted(this, new GetCurrentWeightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        public QVServiceResponse ZeroScale() {
            return ((QVServiceResponse)(this.Invoke("ZeroScale", (this.Url + "/ZeroScale"), new object[0])));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginZeroScale(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeroScale", (this.Url + "/ZeroScale"), new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public QVServiceResponse EndZeroScale(System.IAsyncResult asyncResult) {
            return ((QVServiceResponse)(this.EndInvoke(asyncResult)));
        }
        
        /// <remarks/>
        public void ZeroScaleAsync() {
            this.ZeroScaleAsync(null);
        }
        
        /// <remarks/>
        public void ZeroScaleAsync(object userState) {
            if ((this.ZeroScaleOperationCompleted == null)) {
                this.ZeroScaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeroScaleOperationCompleted);
            }
            this.InvokeAsync("ZeroScale", (this.Url + "/ZeroScale"), new object[0], this.ZeroScaleOperationCompleted, userState);
        }
        
        private void OnZeroScaleOperationCompleted(object arg) {
            if ((this.ZeroScaleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeroScaleCompleted(this, new ZeroScaleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetCurrentWeightCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetCurrentWeightCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public QVServiceResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((QVServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCurrentWeightCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCurrentWeightCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ScaleData Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScaleData)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ZeroScaleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ZeroScaleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public QVServiceResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((QVServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.FlagsAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://renriren.com/WebServices/QubeVu")]
    public enum BCTypeEnum {
        
        /// <remarks/>
        None = 1,
        
        /// <remarks/>
        EAN13 = 2,
        
        /// <remarks/>
        CODE128 = 4,
        
        /// <remarks/>
        CODE39 = 8,
        
        /// <remarks/>
        CODE93 = 16,
        
        /// <remarks/>
        EAN8 = 32,
        
        /// <remarks/>
        UPCE = 64,
        
        /// <remarks/>
        UPCX = 128,
        
        /// <remarks/>
        INT25 = 256,
        
        /// <remarks/>
        CODABAR = 512,
        
        /// <remarks/>
        PATCHCODE = 1024,
        
        /// <remarks/>
        QRCODE = 2048,
        
        /// <remarks/>
        DATAMATRIX = 4096,
        
        /// <remarks/>
        PDF417 = 8192,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://renriren.com/WebServices/QubeVu")]
    public enum ExposureModeEnum {
        
        /// <remarks/>
        Fixed = 0,
        
        /// <remarks/>
        AutoOnce = 1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.FlagsAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://renriren.com/WebServices/QubeVu")]
    public enum ItemTypeEnum {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item = 1,
        
        /// <remarks/>
        None = 2,
        
        /// <remarks/>
        Flat = 4,
        
        /// <remarks/>
        Parcel = 8,
        
        /// <remarks/>
        All = 16,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void CalibrateCamerasCompletedEventHandler(object sender, CalibrateCamerasCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void CaptureCompletedEventHandler(object sender, CaptureCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void CaptureCompletedEventHandler1(object sender, CaptureCompletedEventArgs1 e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void CaptureDefinitionListCompletedEventHandler(object sender, CaptureDefinitionListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void ConfigurationItemListCompletedEventHandler(object sender, ConfigurationItemListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void ConfigureHrCameraCompletedEventHandler(object sender, ConfigureHrCameraCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void CreateCaptureDefinitionCompletedEventHandler(object sender, CreateCaptureDefinitionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void CreateConfigurationItemCompletedEventHandler(object sender, CreateConfigurationItemCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void DeleteCameraCalibrationCompletedEventHandler(object sender, DeleteCameraCalibrationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void DeleteCaptureDefinitionCompletedEventHandler(object sender, DeleteCaptureDefinitionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void DeviceInfoCompletedEventHandler(object sender, DeviceInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void GetCameraCalibrationCompletedEventHandler(object sender, GetCameraCalibrationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void GetCameraCalibrationParmsCompletedEventHandler(object sender, GetCameraCalibrationParmsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void GetCaptureDefinitionCompletedEventHandler(object sender, GetCaptureDefinitionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void GetConfigurationItemCompletedEventHandler(object sender, GetConfigurationItemCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void GetConfigurationItemDefaultCompletedEventHandler(object sender, GetConfigurationItemDefaultCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void GetCurrentWeightCompletedEventHandler(object sender, GetCurrentWeightCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void GetHrCameraConfigurationCompletedEventHandler(object sender, GetHrCameraConfigurationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void GetHrCameraConfigurationParmsCompletedEventHandler(object sender, GetHrCameraConfigurationParmsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void GetLiveDataCompletedEventHandler(object sender, GetLiveDataCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void GetStatusLevelCompletedEventHandler(object sender, GetStatusLevelCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void GetSystemTimeCompletedEventHandler(object sender, GetSystemTimeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void RestartCompletedEventHandler(object sender, RestartCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void RestartCompletedEventHandler1(object sender, RestartCompletedEventArgs1 e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void SaveCameraCalibrationCompletedEventHandler(object sender, SaveCameraCalibrationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void SaveHrCameraConfigurationCompletedEventHandler(object sender, SaveHrCameraConfigurationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void SetCurrentWeightCompletedEventHandler(object sender, SetCurrentWeightCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void SetStatusLevelCompletedEventHandler(object sender, SetStatusLevelCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void SetSystemTimeCompletedEventHandler(object sender, SetSystemTimeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void SetZeroCompletedEventHandler(object sender, SetZeroCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void SetZeroHeightCompletedEventHandler(object sender, SetZeroHeightCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public delegate void StatusCompletedEventHandler(object sender, StatusCompletedEventArgs e);
}
