namespace NorteRel.talteTro {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetImage", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetImageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] image;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string path;
        
        public GetImageRequest() {
        }
        
        public GetImageRequest(byte[] image, string path) {
            this.image = image;
            this.path = path;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetImageResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetImageResponse {
        
        public GetImageResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface MeltanoWebServiceSoapChannel : NorteRel.talteTro.MeltanoWebServiceSoap, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MeltanoWebServiceSoapClient : System.ServiceModel.ClientBase<NorteRel.talteTro.MeltanoWebServiceSoap>, NorteRel.talteTro.MeltanoWebServiceSoap {
        
        public MeltanoWebServiceSoapClient() {
        }
        
        // Mono's HTTP stack may post a step of a request to the caller's synchronization
        // context, which a window's thread, waiting for the reply, never runs: each call runs
        // without one.
        static T Call<T>(System.Func<T> call) {
            var context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try {
                return call();
            }
            finally {
                System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            }
        }
        
        public System.DateTime GetTime() {
            return Call(() => Channel.GetTime());
        }
        
        public string GetTimeString() {
            return Call(() => Channel.GetTimeString());
        }
        
        public string CheckNotif(string dateCheck, string lastCheck, int versian) {
            return Call(() => Channel.CheckNotif(dateCheck, lastCheck, versian));
        }
        
        public string InsertUserInfo(System.Data.DataSet dsPassed, string lastVersian) {
            return Call(() => Channel.InsertUserInfo(dsPassed, lastVersian));
        }
        
        public string UpdateUserInfo(System.Data.DataSet dsPassed, string lastVersian) {
            return Call(() => Channel.UpdateUserInfo(dsPassed, lastVersian));
        }
        
        public int[] InsertTransact(System.Data.DataSet dsPassed, int lastVersian) {
            return Call(() => Channel.InsertTransact(dsPassed, lastVersian));
        }
        
        public string SetNotification(string title, string context, string sender, string classing, string type, string hasImage, string versian, string paye) {
            return Call(() => Channel.SetNotification(title, context, sender, classing, type, hasImage, versian, paye));
        }
        
        public string SetTransact(string action, string table, string key, string value, string versian, string sender, string classing, string paye) {
            return Call(() => Channel.SetTransact(action, table, key, value, versian, sender, classing, paye));
        }
        
        public string SavefExam(string[] strArrayData) {
            return Call(() => Channel.SavefExam(strArrayData));
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NorteRel.talteTro.GetImageResponse NorteRel.talteTro.MeltanoWebServiceSoap.GetImage(NorteRel.talteTro.GetImageRequest request) {
            return Call(() => Channel.GetImage(request));
        }
        
        public void GetImage(byte[] image, string path) {
            NorteRel.talteTro.GetImageRequest inValue = new NorteRel.talteTro.GetImageRequest(image, path);
            ((NorteRel.talteTro.MeltanoWebServiceSoap)(this)).GetImage(inValue);
        }
        
        public string SaveOnlineExamResult(string[] data, string versian) {
            return Call(() => Channel.SaveOnlineExamResult(data, versian));
        }
        
        public string ExamEndingCalc(string idExam, string versian) {
            return Call(() => Channel.ExamEndingCalc(idExam, versian));
        }
        
        public string GetCdCodeFromSms(string activeCodeFromUser, string mobileNumber) {
            return Call(() => Channel.GetCdCodeFromSms(activeCodeFromUser, mobileNumber));
        }
        
        public string SaveMessage(string[] data, string versian) {
            return Call(() => Channel.SaveMessage(data, versian));
        }
        
        public string SynchOnlineExam(System.Data.DataSet dsFromClient, string versian, string idStudent, string onlineOrOfflie) {
            return Call(() => Channel.SynchOnlineExam(dsFromClient, versian, idStudent, onlineOrOfflie));
        }
        
        public System.Data.DataSet OnlineExamHistory(string idExam, string student) {
            return Call(() => Channel.OnlineExamHistory(idExam, student));
        }
        
        public string SynchOfflineSelf(System.Data.DataSet dsFromClient, string versian, string idStudent) {
            return Call(() => Channel.SynchOfflineSelf(dsFromClient, versian, idStudent));
        }
    }
}
