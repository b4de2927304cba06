namespace IxsaLia.GallatorServiceDebug {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="Gallator", ConfigurationName="GallatorServiceDebug.IService")]
    public interface IService {
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAllArticles", ReplyAction="Gallator/IService/GetAllArticlesResponse")]
        string GetAllArticles(string LockNumber, string DeviceID);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetArticles", ReplyAction="Gallator/IService/GetArticlesResponse")]
        string GetArticles(string LockNumber, string CustNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCustomers", ReplyAction="Gallator/IService/GetCustomersResponse")]
        string GetCustomers(string LockNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="Login", ReplyAction="Gallator/IService/LoginResponse")]
        string Login(string User, string Pass, string LockNumber, string DeviceID, string DeviceName);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAllOrderAndItems", ReplyAction="Gallator/IService/GetAllOrderAndItemsResponse")]
        string GetAllOrderAndItems(string LockNumber, string DeviceID);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetOrderAndItemByOrderNO", ReplyAction="Gallator/IService/GetOrderAndItemByOrderNOResponse")]
        string GetOrderAndItemByOrderNO(string LockNumber, string OrderNO);
        
        [System.ServiceModel.OperationContractAttribute(Action="CheckInfo", ReplyAction="Gallator/IService/CheckInfoResponse")]
        DataStatus CheckInfo(string User, string Pass, string LockNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendZipFile", ReplyAction="Gallator/IService/SendZipFileResponse")]
        DataStatus SendZipFile(string LockNumber, DataTransfer FirstDataFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendAndInsertData", ReplyAction="Gallator/IService/GetAndInsertDataResponse")]
        DataStatus GetAndInsertData(string LockNumber, JsData JsData);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendBackupFile", ReplyAction="Gallator/IService/SendBackupFileResponse")]
        DataStatus SendBackupFile(string LockNumber, string Doreh, DataTransfer backUp);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetBackupFile", ReplyAction="Gallator/IService/GetBackupFileResponse")]
        DataTransfer GetBackupFile(string LockNumber, string Doreh);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteDataBase", ReplyAction="Gallator/IService/DeleteDataBaseResponse")]
        string DeleteDataBase(string _TableName, string _LockNumber);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResultCode", Namespace="http://schemas.datacontract.org/2004/07/GallatorService")]
    [System.SerializableAttribute()]
    public enum ResultCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OK = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DataNotFound = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CustomerNotFound = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserNotFound = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MaxNumberDevice = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MaxNumberNotSet = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataStatus", Namespace="http://schemas.datacontract.org/2004/07/GallatorService")]
    public partial class DataStatus : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string MessageField;
        
        private ResultCode ResultField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get { return this.MessageField; }
            set { this.MessageField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResultCode Result {
            get { return this.ResultField; }
            set { this.ResultField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataTransfer", Namespace="http://schemas.datacontract.org/2004/07/GallatorService")]
    public partial class DataTransfer : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private byte[] DataField;
        
        private string FileNameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Data {
            get { return this.DataField; }
            set { this.DataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName {
            get { return this.FileNameField; }
            set { this.FileNameField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="JsData", Namespace="http://schemas.datacontract.org/2004/07/GallatorService")]
    public partial class JsData : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string DataField;
        
        private string TableNameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data {
            get { return this.DataField; }
            set { this.DataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TableName {
            get { return this.TableNameField; }
            set { this.TableNameField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IServiceChannel : IService, System.ServiceModel.IClientChannel {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServiceClient : System.ServiceModel.ClientBase<IService>, IService {
        
        public ServiceClient() {
        }
        
        public ServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public string GetAllArticles(string LockNumber, string DeviceID) {
            return base.Channel.GetAllArticles(LockNumber, DeviceID);
        }
        
        public string GetArticles(string LockNumber, string CustNo) {
            return base.Channel.GetArticles(LockNumber, CustNo);
        }
        
        public string GetCustomers(string LockNumber) {
            return base.Channel.GetCustomers(LockNumber);
        }
        
        public string Login(string User, string Pass, string LockNumber, string DeviceID, string DeviceName) {
            return base.Channel.Login(User, Pass, LockNumber, DeviceID, DeviceName);
        }
        
        public string GetAllOrderAndItems(string LockNumber, string DeviceID) {
            return base.Channel.GetAllOrderAndItems(LockNumber, DeviceID);
        }
        
        public string GetOrderAndItemByOrderNO(string LockNumber, string OrderNO) {
            return base.Channel.GetOrderAndItemByOrderNO(LockNumber, OrderNO);
        }
        
        public DataStatus CheckInfo(string User, string Pass, string LockNumber) {
            return base.Channel.CheckInfo(User, Pass, LockNumber);
        }
        
        public DataStatus SendZipFile(string LockNumber, DataTransfer FirstDataFile) {
            return base.Channel.SendZipFile(LockNumber, FirstDataFile);
        }
        
        public DataStatus GetAndInsertData(string LockNumber, JsData JsData) {
            return base.Channel.GetAndInsertData(LockNumber, JsData);
        }
        
        public DataStatus SendBackupFile(string LockNumber, string Doreh, DataTransfer backUp) {
            return base.Channel.SendBackupFile(LockNumber, Doreh, backUp);
        }
        
        public DataTransfer GetBackupFile(string LockNumber, string Doreh) {
            return base.Channel.GetBackupFile(LockNumber, Doreh);
        }
        
        public string DeleteDataBase(string _TableName, string _LockNumber) {
            return base.Channel.DeleteDataBase(_TableName, _LockNumber);
        }
    }
}
