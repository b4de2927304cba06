namespace IxsaLia.GallatorServiceRelease {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="Gallator", ConfigurationName="GallatorServiceRelease.IService")]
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
}
