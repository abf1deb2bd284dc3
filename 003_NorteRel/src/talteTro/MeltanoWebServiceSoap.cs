namespace NorteRel.talteTro {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="talteTro.MeltanoWebServiceSoap")]
    public interface MeltanoWebServiceSoap {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTime", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.DateTime GetTime();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTimeString", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetTimeString();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckNotif", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CheckNotif(string dateCheck, string lastCheck, int versian);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsertUserInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string InsertUserInfo(System.Data.DataSet dsPassed, string lastVersian);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateUserInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string UpdateUserInfo(System.Data.DataSet dsPassed, string lastVersian);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsertTransact", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int[] InsertTransact(System.Data.DataSet dsPassed, int lastVersian);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetNotification", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SetNotification(string title, string context, string sender, string classing, string type, string hasImage, string versian, string paye);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetTransact", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SetTransact(string action, string table, string key, string value, string versian, string sender, string classing, string paye);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SavefExam", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SavefExam(string[] strArrayData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetImage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        NorteRel.talteTro.GetImageResponse GetImage(NorteRel.talteTro.GetImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveOnlineExamResult", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SaveOnlineExamResult(string[] data, string versian);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ExamEndingCalc", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ExamEndingCalc(string idExam, string versian);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCdCodeFromSms", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetCdCodeFromSms(string activeCodeFromUser, string mobileNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveMessage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SaveMessage(string[] data, string versian);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SynchOnlineExam", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SynchOnlineExam(System.Data.DataSet dsFromClient, string versian, string idStudent, string onlineOrOfflie);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/OnlineExamHistory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet OnlineExamHistory(string idExam, string student);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SynchOfflineSelf", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SynchOfflineSelf(System.Data.DataSet dsFromClient, string versian, string idStudent);
    }
}
