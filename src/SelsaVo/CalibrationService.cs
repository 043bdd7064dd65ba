namespace SelsaVo {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    public partial class CalibrationService : System.Web.Services.Protocols.HttpPostClientProtocol {
        
        private System.Threading.SendOrPostCallback CalibrateCamerasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCameraCalibrationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCameraCalibrationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCameraCalibrationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCameraCalibrationParmsOperationCompleted;
        
        /// <remarks/>
        public CalibrationService() {
            this.Url = "http://QubeVu/WebServices/CalibrationService";
        }
        
        /// <remarks/>
        public event CalibrateCamerasCompletedEventHandler CalibrateCamerasCompleted;
        
        /// <remarks/>
        public event GetCameraCalibrationCompletedEventHandler GetCameraCalibrationCompleted;
        
        /// <remarks/>
        public event SaveCameraCalibrationCompletedEventHandler SaveCameraCalibrationCompleted;
        
        /// <remarks/>
        public event DeleteCameraCalibrationCompletedEventHandler DeleteCameraCalibrationCompleted;
        
        /// <remarks/>
        public event GetCameraCalibrationParmsCompletedEventHandler GetCameraCalibrationParmsCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        [return: System.Xml.Serialization.XmlElementAttribute("QVServiceResponse", Namespace="http://renriren.com/WebServices/QubeVu", IsNullable=true)]
        public QVServiceResponse CalibrateCameras(string maxDuration, string cameraCalibrationParms) {
            return ((QVServiceResponse)(this.Invoke("CalibrateCameras", (this.Url + "/CalibrateCameras"), new object[] {
                        maxDuration,
                        cameraCalibrationParms})));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCalibrateCameras(string maxDuration, string cameraCalibrationParms, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CalibrateCameras", (this.Url + "/CalibrateCameras"), new object[] {
                        maxDuration,
                        cameraCalibrationParms}, callback, asyncState);
        }
        
        /// <remarks/>
        public QVServiceResponse EndCalibrateCameras(System.IAsyncResult asyncResult) {
            return ((QVServiceResponse)(this.EndInvoke(asyncResult)));
        }
        
        /// <remarks/>
        public void CalibrateCamerasAsync(string maxDuration, string cameraCalibrationParms) {
            this.CalibrateCamerasAsync(maxDuration, cameraCalibrationParms, null);
        }
        
        /// <remarks/>
        public void CalibrateCamerasAsync(string maxDuration, string cameraCalibrationParms, object userState) {
            if ((this.CalibrateCamerasOperationCompleted == null)) {
                this.CalibrateCamerasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalibrateCamerasOperationCompleted);
            }
            this.InvokeAsync("CalibrateCameras", (this.Url + "/CalibrateCameras"), new object[] {
                        maxDuration,
                        cameraCalibrationParms}, this.CalibrateCamerasOperationCompleted, userState);
        }
        
        private void OnCalibrateCamerasOperationCompleted(object arg) {
            if ((this.CalibrateCamerasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalibrateCamerasCompleted(this, new CalibrateCamerasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        [return: System.Xml.Serialization.XmlElementAttribute("CameraCalibrationDetail", Namespace="http://renriren.com/WebServices/QubeVu", IsNullable=true)]
        public CameraCalibrationDetail GetCameraCalibration(string getSavedCalibration) {
            return ((CameraCalibrationDetail)(this.Invoke("GetCameraCalibration", (this.Url + "/GetCameraCalibration"), new object[] {
                        getSavedCalibration})));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCameraCalibration(string getSavedCalibration, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCameraCalibration", (this.Url + "/GetCameraCalibration"), new object[] {
                        getSavedCalibration}, callback, asyncState);
        }
        
        /// <remarks/>
        public CameraCalibrationDetail EndGetCameraCalibration(System.IAsyncResult asyncResult) {
            return ((CameraCalibrationDetail)(this.EndInvoke(asyncResult)));
        }
        
        /// <remarks/>
        public void GetCameraCalibrationAsync(string getSavedCalibration) {
            this.GetCameraCalibrationAsync(getSavedCalibration, null);
        }
        
        /// <remarks/>
        public void GetCameraCalibrationAsync(string getSavedCalibration, object userState) {
            if ((this.GetCameraCalibrationOperationCompleted == null)) {
                this.GetCameraCalibrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCameraCalibrationOperationCompleted);
            }
            this.InvokeAsync("GetCameraCalibration", (this.Url + "/GetCameraCalibration"), new object[] {
                        getSavedCalibration}, this.GetCameraCalibrationOperationCompleted, userState);
        }
        
        private void OnGetCameraCalibrationOperationCompleted(object arg) {
            if ((this.GetCameraCalibrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCameraCalibrationCompleted(this, new GetCameraCalibrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        [return: System.Xml.Serialization.XmlElementAttribute("QVServiceResponse", Namespace="http://renriren.com/WebServices/QubeVu", IsNullable=true)]
        public QVServiceResponse SaveCameraCalibration(string utcTimeStamp) {
            return ((QVServiceResponse)(this.Invoke("SaveCameraCalibration", (this.Url + "/SaveCameraCalibration"), new object[] {
                        utcTimeStamp})));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveCameraCalibration(string utcTimeStamp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveCameraCalibration", (this.Url + "/SaveCameraCalibration"), new object[] {
                        utcTimeStamp}, callback, asyncState);
        }
        
        /// <remarks/>
        public QVServiceResponse EndSaveCameraCalibration(System.IAsyncResult asyncResult) {
            return ((QVServiceResponse)(this.EndInvoke(asyncResult)));
        }
        
        /// <remarks/>
        public void SaveCameraCalibrationAsync(string utcTimeStamp) {
            this.SaveCameraCalibrationAsync(utcTimeStamp, null);
        }
        
        /// <remarks/>
        public void SaveCameraCalibrationAsync(string utcTimeStamp, object userState) {
            if ((this.SaveCameraCalibrationOperationCompleted == null)) {
                this.SaveCameraCalibrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCameraCalibrationOperationCompleted);
            }
            this.InvokeAsync("SaveCameraCalibration", (this.Url + "/SaveCameraCalibration"), new object[] {
                        utcTimeStamp}, this.SaveCameraCalibrationOperationCompleted, userState);
        }
        
        private void OnSaveCameraCalibrationOperationCompleted(object arg) {
            if ((this.SaveCameraCalibrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveCameraCalibrationCompleted(this, new SaveCameraCalibrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        [return: System.Xml.Serialization.XmlElementAttribute("QVServiceResponse", Namespace="http://renriren.com/WebServices/QubeVu", IsNullable=true)]
        public QVServiceResponse DeleteCameraCalibration() {
            return ((QVServiceResponse)(this.Invoke("DeleteCameraCalibration", (this.Url + "/DeleteCameraCalibration"), new object[0])));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteCameraCalibration(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteCameraCalibration", (this.Url + "/DeleteCameraCalibration"), new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public QVServiceResponse EndDeleteCameraCalibration(System.IAsyncResult asyncResult) {
            return ((QVServiceResponse)(this.EndInvoke(asyncResult)));
        }
        
        /// <remarks/>
        public void DeleteCameraCalibrationAsync() {
            this.DeleteCameraCalibrationAsync(null);
        }
        
        /// <remarks/>
        public void DeleteCameraCalibrationAsync(object userState) {
            if ((this.DeleteCameraCalibrationOperationCompleted == null)) {
                this.DeleteCameraCalibrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCameraCalibrationOperationCompleted);
            }
            this.InvokeAsync("DeleteCameraCalibration", (this.Url + "/DeleteCameraCalibration"), new object[0], this.DeleteCameraCalibrationOperationCompleted, userState);
        }
        
        private void OnDeleteCameraCalibrationOperationCompleted(object arg) {
            if ((this.DeleteCameraCalibrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCameraCalibrationCompleted(this, new DeleteCameraCalibrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.HttpMethodAttribute(typeof(System.Web.Services.Protocols.XmlReturnReader), typeof(System.Web.Services.Protocols.HtmlFormParameterWriter))]
        [return: System.Xml.Serialization.XmlElementAttribute("CameraCalibrationParmsDetail", Namespace="http://renriren.com/WebServices/QubeVu", IsNullable=true)]
        public CameraCalibrationParmsDetail GetCameraCalibrationParms() {
            return ((CameraCalibrationParmsDetail)(this.Invoke("GetCameraCalibrationParms", (this.Url + "/GetCameraCalibrationParms"), new object[0])));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCameraCalibrationParms(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCameraCalibrationParms", (this.Url + "/GetCameraCalibrationParms"), new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public CameraCalibrationParmsDetail EndGetCameraCalibrationParms(System.IAsyncResult asyncResult) {
            return ((CameraCalibrationParmsDetail)(this.EndInvoke(asyncResult)));
        }
        
        /// <remarks/>
        public void GetCameraCalibrationParmsAsync() {
            this.GetCameraCalibrationParmsAsync(null);
        }
        
        /// <remarks/>
        public void GetCameraCalibrationParmsAsync(object userState) {
            if ((this.GetCameraCalibrationParmsOperationCompleted == null)) {
                this.GetCameraCalibrationParmsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCameraCalibrationParmsOperationCompleted);
            }
            this.InvokeAsync("GetCameraCalibrationParms", (this.Url + "/GetCameraCalibrationParms"), new object[0], this.GetCameraCalibrationParmsOperationCompleted, userState);
        }
        
        private void OnGetCameraCalibrationParmsOperationCompleted(object arg) {
            if ((this.GetCameraCalibrationParmsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCameraCalibrationParmsCompleted(this, new GetCameraCalibrationParmsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://renriren.com/WebServices/QubeVu")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://renriren.com/WebServices/QubeVu", IsNullable=true)]
    public partial class CameraCalibrationDetail {
        
        private string utcTimeStampField;
        
        private DepthCamCalibrationDetail depthCamCalibrationDetailField;
        
        private LowResCamCalibrationDetail lowResCamCalibrationDetailField;
        
        private HighResCamCalibrationDetail highResCamCalibrationDetailField;
        
        /// <remarks/>
        public string UtcTimeStamp {
            get {
                return this.utcTimeStampField;
            }
            set {
                this.utcTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public DepthCamCalibrationDetail DepthCamCalibrationDetail {
            get {
                return this.depthCamCalibrationDetailField;
            }
            set {
                this.depthCamCalibrationDetailField = value;
            }
        }
        
        /// <remarks/>
        public LowResCamCalibrationDetail LowResCamCalibrationDetail {
            get {
                return this.lowResCamCalibrationDetailField;
            }
            set {
                this.lowResCamCalibrationDetailField = value;
            }
        }
        
        /// <remarks/>
        public HighResCamCalibrationDetail HighResCamCalibrationDetail {
            get {
                return this.highResCamCalibrationDetailField;
            }
            set {
                this.highResCamCalibrationDetailField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://renriren.com/WebServices/QubeVu")]
    public partial class DepthCamCalibrationDetail {
        
        private int scoreField;
        
        private bool isCalibratedField;
        
        private Image calibrationImageField;
        
        private QVRect calibrationTargetRectField;
        
        /// <remarks/>
        public int Score {
            get {
                return this.scoreField;
            }
            set {
                this.scoreField = value;
            }
        }
        
        /// <remarks/>
        public bool IsCalibrated {
            get {
                return this.isCalibratedField;
            }
            set {
                this.isCalibratedField = value;
            }
        }
        
        /// <remarks/>
        public Image CalibrationImage {
            get {
                return this.calibrationImageField;
            }
            set {
                this.calibrationImageField = value;
            }
        }
        
        /// <remarks/>
        public QVRect CalibrationTargetRect {
            get {
                return this.calibrationTargetRectField;
            }
            set {
                this.calibrationTargetRectField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://renriren.com/WebServices/QubeVu")]
    public partial class HighResCamCalibrationDetail {
        
        private int scoreField;
        
        private bool isCalibratedField;
        
        private Image calibrationImageField;
        
        private QVRect calibrationTargetRectField;
        
        /// <remarks/>
        public int Score {
            get {
                return this.scoreField;
            }
            set {
                this.scoreField = value;
            }
        }
        
        /// <remarks/>
        public bool IsCalibrated {
            get {
                return this.isCalibratedField;
            }
            set {
                this.isCalibratedField = value;
            }
        }
        
        /// <remarks/>
        public Image CalibrationImage {
            get {
                return this.calibrationImageField;
            }
            set {
                this.calibrationImageField = value;
            }
        }
        
        /// <remarks/>
        public QVRect CalibrationTargetRect {
            get {
                return this.calibrationTargetRectField;
            }
            set {
                this.calibrationTargetRectField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://renriren.com/WebServices/QubeVu")]
    public partial class LowResCamCalibrationDetail {
        
        private int scoreField;
        
        private bool isCalibratedField;
        
        private Image calibrationImageField;
        
        private QVRect calibrationTargetRectField;
        
        /// <remarks/>
        public int Score {
            get {
                return this.scoreField;
            }
            set {
                this.scoreField = value;
            }
        }
        
        /// <remarks/>
        public bool IsCalibrated {
            get {
                return this.isCalibratedField;
            }
            set {
                this.isCalibratedField = value;
            }
        }
        
        /// <remarks/>
        public Image CalibrationImage {
            get {
                return this.calibrationImageField;
            }
            set {
                this.calibrationImageField = value;
            }
        }
        
        /// <remarks/>
        public QVRect CalibrationTargetRect {
            get {
                return this.calibrationTargetRectField;
            }
            set {
                this.calibrationTargetRectField = value;
            }
        }
    }
}
