namespace SelsaVo {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://renriren.com/WebServices/QubeVu")]
    public partial class TrackingResults {
        
        private PeekImage[] peekImagesField;
        
        private float motionAreaField;
        
        private float diffAreaField;
        
        private float featureAreaField;
        
        private float rectangleScoreField;
        
        private float cuboidScoreField;
        
        private float lightSensorLuxField;
        
        private int fromRgbOrDepthField;
        
        private int isConsistentWithEmptyScaleField;
        
        private float depthImg_thetaField;
        
        private float depthImg_centerXField;
        
        private float depthImg_centerYField;
        
        private float depthImg_d1Field;
        
        private float depthImg_d2Field;
        
        private float depthImg_areaField;
        
        private float rgbImg_thetaField;
        
        private float rgbImg_centerXField;
        
        private float rgbImg_centerYField;
        
        private float rgbImg_d1Field;
        
        private float rgbImg_d2Field;
        
        private float dzdxField;
        
        private float dzdyField;
        
        private float fitErrSqField;
        
        private float rgbObjDistField;
        
        private float depthObjDistField;
        
        private double d1mmField;
        
        private double d2mmField;
        
        private double d3mmField;
        
        private float centerXmmField;
        
        private float centerYmmField;
        
        private float volumeFBField;
        
        private float volumeSBField;
        
        private float fpsField;
        
        private ProtrusionData protrusionDataField;
        
        private DepthData[] sensorDataField;
        
        /// <remarks/>
        public PeekImage[] PeekImages {
            get {
                return this.peekImagesField;
            }
            set {
                this.peekImagesField = value;
            }
        }
        
        /// <remarks/>
        public float MotionArea {
            get {
                return this.motionAreaField;
            }
            set {
                this.motionAreaField = value;
            }
        }
        
        /// <remarks/>
        public float DiffArea {
            get {
                return this.diffAreaField;
            }
            set {
                this.diffAreaField = value;
            }
        }
        
        /// <remarks/>
        public float FeatureArea {
            get {
                return this.featureAreaField;
            }
            set {
                this.featureAreaField = value;
            }
        }
        
        /// <remarks/>
        public float RectangleScore {
            get {
                return this.rectangleScoreField;
            }
            set {
                this.rectangleScoreField = value;
            }
        }
        
        /// <remarks/>
        public float CuboidScore {
            get {
                return this.cuboidScoreField;
            }
            set {
                this.cuboidScoreField = value;
            }
        }
        
        /// <remarks/>
        public float LightSensorLux {
            get {
                return this.lightSensorLuxField;
            }
            set {
                this.lightSensorLuxField = value;
            }
        }
        
        /// <remarks/>
        public int FromRgbOrDepth {
            get {
                return this.fromRgbOrDepthField;
            }
            set {
                this.fromRgbOrDepthField = value;
            }
        }
        
        /// <remarks/>
        public int IsConsistentWithEmptyScale {
            get {
                return this.isConsistentWithEmptyScaleField;
            }
            set {
                this.isConsistentWithEmptyScaleField = value;
            }
        }
        
        /// <remarks/>
        public float DepthImg_theta {
            get {
                return this.depthImg_thetaField;
            }
            set {
                this.depthImg_thetaField = value;
            }
        }
        
        /// <remarks/>
        public float DepthImg_centerX {
            get {
                return this.depthImg_centerXField;
            }
            set {
                this.depthImg_centerXField = value;
            }
        }
        
        /// <remarks/>
        public float DepthImg_centerY {
            get {
                return this.depthImg_centerYField;
            }
            set {
                this.depthImg_centerYField = value;
            }
        }
        
        /// <remarks/>
        public float DepthImg_d1 {
            get {
                return this.depthImg_d1Field;
            }
            set {
                this.depthImg_d1Field = value;
            }
        }
        
        /// <remarks/>
        public float DepthImg_d2 {
            get {
                return this.depthImg_d2Field;
            }
            set {
                this.depthImg_d2Field = value;
            }
        }
        
        /// <remarks/>
        public float DepthImg_area {
            get {
                return this.depthImg_areaField;
            }
            set {
                this.depthImg_areaField = value;
            }
        }
        
        /// <remarks/>
        public float RgbImg_theta {
            get {
                return this.rgbImg_thetaField;
            }
            set {
                this.rgbImg_thetaField = value;
            }
        }
        
        /// <remarks/>
        public float RgbImg_centerX {
            get {
                return this.rgbImg_centerXField;
            }
            set {
                this.rgbImg_centerXField = value;
            }
        }
        
        /// <remarks/>
        public float RgbImg_centerY {
            get {
                return this.rgbImg_centerYField;
            }
            set {
                this.rgbImg_centerYField = value;
            }
        }
        
        /// <remarks/>
        public float RgbImg_d1 {
            get {
                return this.rgbImg_d1Field;
            }
            set {
                this.rgbImg_d1Field = value;
            }
        }
        
        /// <remarks/>
        public float RgbImg_d2 {
            get {
                return this.rgbImg_d2Field;
            }
            set {
                this.rgbImg_d2Field = value;
            }
        }
        
        /// <remarks/>
        public float Dzdx {
            get {
                return this.dzdxField;
            }
            set {
                this.dzdxField = value;
            }
        }
        
        /// <remarks/>
        public float Dzdy {
            get {
                return this.dzdyField;
            }
            set {
                this.dzdyField = value;
            }
        }
        
        /// <remarks/>
        public float FitErrSq {
            get {
                return this.fitErrSqField;
            }
            set {
                this.fitErrSqField = value;
            }
        }
        
        /// <remarks/>
        public float RgbObjDist {
            get {
                return this.rgbObjDistField;
            }
            set {
                this.rgbObjDistField = value;
            }
        }
        
        /// <remarks/>
        public float DepthObjDist {
            get {
                return this.depthObjDistField;
            }
            set {
                this.depthObjDistField = value;
            }
        }
        
        /// <remarks/>
        public double D1mm {
            get {
                return this.d1mmField;
            }
            set {
                this.d1mmField = value;
            }
        }
        
        /// <remarks/>
        public double D2mm {
            get {
                return this.d2mmField;
            }
            set {
                this.d2mmField = value;
            }
        }
        
        /// <remarks/>
        public double D3mm {
            get {
                return this.d3mmField;
            }
            set {
                this.d3mmField = value;
            }
        }
        
        /// <remarks/>
        public float CenterXmm {
            get {
                return this.centerXmmField;
            }
            set {
                this.centerXmmField = value;
            }
        }
        
        /// <remarks/>
        public float CenterYmm {
            get {
                return this.centerYmmField;
            }
            set {
                this.centerYmmField = value;
            }
        }
        
        /// <remarks/>
        public float VolumeFB {
            get {
                return this.volumeFBField;
            }
            set {
                this.volumeFBField = value;
            }
        }
        
        /// <remarks/>
        public float VolumeSB {
            get {
                return this.volumeSBField;
            }
            set {
                this.volumeSBField = value;
            }
        }
        
        /// <remarks/>
        public float Fps {
            get {
                return this.fpsField;
            }
            set {
                this.fpsField = value;
            }
        }
        
        /// <remarks/>
        public ProtrusionData ProtrusionData {
            get {
                return this.protrusionDataField;
            }
            set {
                this.protrusionDataField = value;
            }
        }
        
        /// <remarks/>
        public DepthData[] SensorData {
            get {
                return this.sensorDataField;
            }
            set {
                this.sensorDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://renriren.com/WebServices/QubeVu")]
    public partial class PeekImage : Image {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://renriren.com/WebServices/QubeVu")]
    public partial class ProtrusionData {
        
        private double d1mmField;
        
        private double d1mmDeltaField;
        
        private double d2mmField;
        
        private double d2mmDeltaField;
        
        /// <remarks/>
        public double D1mm {
            get {
                return this.d1mmField;
            }
            set {
                this.d1mmField = value;
            }
        }
        
        /// <remarks/>
        public double D1mmDelta {
            get {
                return this.d1mmDeltaField;
            }
            set {
                this.d1mmDeltaField = value;
            }
        }
        
        /// <remarks/>
        public double D2mm {
            get {
                return this.d2mmField;
            }
            set {
                this.d2mmField = value;
            }
        }
        
        /// <remarks/>
        public double D2mmDelta {
            get {
                return this.d2mmDeltaField;
            }
            set {
                this.d2mmDeltaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://renriren.com/WebServices/QubeVu")]
    public partial class TargetFindingResults {
        
        private PeekImage[] peekImagesField;
        
        private float angleField;
        
        private float confidenceField;
        
        private float scaleFactorField;
        
        private float xoffsetField;
        
        private float yoffsetField;
        
        /// <remarks/>
        public PeekImage[] PeekImages {
            get {
                return this.peekImagesField;
            }
            set {
                this.peekImagesField = value;
            }
        }
        
        /// <remarks/>
        public float Angle {
            get {
                return this.angleField;
            }
            set {
                this.angleField = value;
            }
        }
        
        /// <remarks/>
        public float Confidence {
            get {
                return this.confidenceField;
            }
            set {
                this.confidenceField = value;
            }
        }
        
        /// <remarks/>
        public float ScaleFactor {
            get {
                return this.scaleFactorField;
            }
            set {
                this.scaleFactorField = value;
            }
        }
        
        /// <remarks/>
        public float Xoffset {
            get {
                return this.xoffsetField;
            }
            set {
                this.xoffsetField = value;
            }
        }
        
        /// <remarks/>
        public float Yoffset {
            get {
                return this.yoffsetField;
            }
            set {
                this.yoffsetField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://renriren.com/WebServices/QubeVu")]
    public partial class DepthData {
        
        private string urlField;
        
        private string nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://renriren.com/WebServices/QubeVu")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://renriren.com/WebServices/QubeVu", IsNullable=true)]
    public partial class QVLiveData : QVServiceResponse {
        
        private Image depthImageField;
        
        private Image lowResImageField;
        
        private Image highResImageField;
        
        private DepthData depthDataField;
        
        private TrackingResults trackingResultsField;
        
        private TargetFindingResults lowResTargetFindingResultsField;
        
        private TargetFindingResults highResTargetFindingResultsField;
        
        private string statusField;
        
        private string extendedStatusField;
        
        /// <remarks/>
        public Image DepthImage {
            get {
                return this.depthImageField;
            }
            set {
                this.depthImageField = value;
            }
        }
        
        /// <remarks/>
        public Image LowResImage {
            get {
                return this.lowResImageField;
            }
            set {
                this.lowResImageField = value;
            }
        }
        
        /// <remarks/>
        public Image HighResImage {
            get {
                return this.highResImageField;
            }
            set {
                this.highResImageField = value;
            }
        }
        
        /// <remarks/>
        public DepthData DepthData {
            get {
                return this.depthDataField;
            }
            set {
                this.depthDataField = value;
            }
        }
        
        /// <remarks/>
        public TrackingResults TrackingResults {
            get {
                return this.trackingResultsField;
            }
            set {
                this.trackingResultsField = value;
            }
        }
        
        /// <remarks/>
        public TargetFindingResults LowResTargetFindingResults {
            get {
                return this.lowResTargetFindingResultsField;
            }
            set {
                this.lowResTargetFindingResultsField = value;
            }
        }
        
        /// <remarks/>
        public TargetFindingResults HighResTargetFindingResults {
            get {
                return this.highResTargetFindingResultsField;
            }
            set {
                this.highResTargetFindingResultsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExtendedStatus {
            get {
                return this.extendedStatusField;
            }
            set {
                this.extendedStatusField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://renriren.com/WebServices/QubeVu")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://renriren.com/WebServices/QubeVu", IsNullable=true)]
    public partial class QVStatusLevel : QVServiceResponse {
        
        private bool successField;
        
        private int statusLevelField;
        
        /// <remarks/>
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public int StatusLevel {
            get {
                return this.statusLevelField;
            }
            set {
                this.statusLevelField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StatusExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StatusExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public QVStatusEx Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((QVStatusEx)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLiveDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLiveDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public QVLiveData Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((QVLiveData)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.81.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetStatusLevelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetStatusLevelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public partial class GetStatusLevelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStatusLevelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public QVStatusLevel Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((QVStatusLevel)(this.results[0]));
            }
        }
    }
}
