namespace LiveServiceReference {
    public partial interface ILiveService {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRouteFullPlan", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetRouteFullPlanRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.TimeSpan timeSpan;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeParameters.TimeParameter timeParameter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public double startLat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public double startLon;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public double endLat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public double endLon;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string language;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string errorMessage;
        
        public GetRouteFullPlanRequest() {
        }
        
        public GetRouteFullPlanRequest(System.TimeSpan timeSpan, TimeParameters.TimeParameter timeParameter, double startLat, double startLon, double endLat, double endLon, string language, string errorMessage) {
            this.timeSpan = timeSpan;
            this.timeParameter = timeParameter;
            this.startLat = startLat;
            this.startLon = startLon;
            this.endLat = endLat;
            this.endLon = endLon;
            this.language = language;
            this.errorMessage = errorMessage;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRouteFullPlanResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRouteFullPlanResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GetRouteFullPlanResult", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LiveServiceReference.RouteFullPlan GetRouteFullPlanResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("errorMessage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string errorMessage;
        
        public GetRouteFullPlanResponse() {
        }
        
        public GetRouteFullPlanResponse(LiveServiceReference.RouteFullPlan GetRouteFullPlanResult, string errorMessage) {
            this.GetRouteFullPlanResult = GetRouteFullPlanResult;
            this.errorMessage = errorMessage;
        }
    }
}
