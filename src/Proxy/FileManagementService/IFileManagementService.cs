using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace FriendsShareStuff.Client.Proxy.FileManagementService {
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Proxy.FileManagementService.IFileManagementService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IFileManagementService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFileManagementService/AddFile", ReplyAction="http://tempuri.org/IFileManagementService/AddFileResponse")]
        System.IAsyncResult BeginAddFile(FriendsShareStuff.Client.Proxy.FileManagementService.FileEntity fileEntity, byte[] fileContent, System.AsyncCallback callback, object asyncState);
        
        FriendsShareStuff.Client.Proxy.FileManagementService.FileEntity EndAddFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFileManagementService/GetFile", ReplyAction="http://tempuri.org/IFileManagementService/GetFileResponse")]
        System.IAsyncResult BeginGetFile(string fileId, System.AsyncCallback callback, object asyncState);
        
        FriendsShareStuff.Client.Proxy.FileManagementService.FileEntity EndGetFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFileManagementService/GetAllFiles", ReplyAction="http://tempuri.org/IFileManagementService/GetAllFilesResponse")]
        System.IAsyncResult BeginGetAllFiles(string userId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<FriendsShareStuff.Client.Proxy.FileManagementService.FileEntity> EndGetAllFiles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFileManagementService/GetAllSharedFiles", ReplyAction="http://tempuri.org/IFileManagementService/GetAllSharedFilesResponse")]
        System.IAsyncResult BeginGetAllSharedFiles(string userId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<FriendsShareStuff.Client.Proxy.FileManagementService.FileEntity> EndGetAllSharedFiles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFileManagementService/RemoveFile", ReplyAction="http://tempuri.org/IFileManagementService/RemoveFileResponse")]
        System.IAsyncResult BeginRemoveFile(string fileId, System.AsyncCallback callback, object asyncState);
        
        void EndRemoveFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFileManagementService/ShareFile", ReplyAction="http://tempuri.org/IFileManagementService/ShareFileResponse")]
        System.IAsyncResult BeginShareFile(string fileId, string userId, System.Collections.ObjectModel.ObservableCollection<string> friendsUserIds, System.AsyncCallback callback, object asyncState);
        
        void EndShareFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFileManagementService/UnShareFileWithAll", ReplyAction="http://tempuri.org/IFileManagementService/UnShareFileWithAllResponse")]
        System.IAsyncResult BeginUnShareFileWithAll(string fileId, System.AsyncCallback callback, object asyncState);
        
        void EndUnShareFileWithAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFileManagementService/UnShareFile", ReplyAction="http://tempuri.org/IFileManagementService/UnShareFileResponse")]
        System.IAsyncResult BeginUnShareFile(string fileId, System.Collections.ObjectModel.ObservableCollection<string> friendUserIds, System.AsyncCallback callback, object asyncState);
        
        void EndUnShareFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFileManagementService/CreateAudioFile", ReplyAction="http://tempuri.org/IFileManagementService/CreateAudioFileResponse")]
        System.IAsyncResult BeginCreateAudioFile(string fileId, System.AsyncCallback callback, object asyncState);
        
        void EndCreateAudioFile(System.IAsyncResult result);
    }
}
