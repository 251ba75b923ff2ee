using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace FriendsShareStuff.Client.Proxy.AdministrationService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Proxy.AdministrationService.IAdministrationService")]
    public interface IAdministrationService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAdministrationService/CreateUser", ReplyAction="http://tempuri.org/IAdministrationService/CreateUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FriendsShareStuff.Client.Proxy.AdministrationService.UserAlreadyExists), Action="http://tempuri.org/IAdministrationService/CreateUserUserAlreadyExistsFault", Name="UserAlreadyExists", Namespace="http://schemas.datacontract.org/2004/07/FriendsShareStuff.WebUx.Services"
            )]
        System.IAsyncResult BeginCreateUser(FriendsShareStuff.Client.Proxy.AdministrationService.UserEntity newUserInformation, System.AsyncCallback callback, object asyncState);
        
        bool EndCreateUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAdministrationService/ValidateCredential", ReplyAction="http://tempuri.org/IAdministrationService/ValidateCredentialResponse")]
        System.IAsyncResult BeginValidateCredential(string userId, string password, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateCredential(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAdministrationService/GetUserInformation", ReplyAction="http://tempuri.org/IAdministrationService/GetUserInformationResponse")]
        System.IAsyncResult BeginGetUserInformation(string userId, System.AsyncCallback callback, object asyncState);
        
        FriendsShareStuff.Client.Proxy.AdministrationService.UserEntity EndGetUserInformation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAdministrationService/GetAllFriends", ReplyAction="http://tempuri.org/IAdministrationService/GetAllFriendsResponse")]
        System.IAsyncResult BeginGetAllFriends(string userId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<FriendsShareStuff.Client.Proxy.AdministrationService.UserEntity> EndGetAllFriends(System.IAsyncResult result);
    }
}
