namespace FriendsShareStuff.Client.Proxy.AdministrationService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class AdministrationServiceClient : System.ServiceModel.ClientBase<IAdministrationService>, IAdministrationService {
        
        private BeginOperationDelegate onBeginCreateUserDelegate;
        
        private EndOperationDelegate onEndCreateUserDelegate;
        
        private System.Threading.SendOrPostCallback onCreateUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginValidateCredentialDelegate;
        
        private EndOperationDelegate onEndValidateCredentialDelegate;
        
        private System.Threading.SendOrPostCallback onValidateCredentialCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetUserInformationDelegate;
        
        private EndOperationDelegate onEndGetUserInformationDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserInformationCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllFriendsDelegate;
        
        private EndOperationDelegate onEndGetAllFriendsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllFriendsCompletedDelegate;
        
        public AdministrationServiceClient() {
        }
        
        public event System.EventHandler<CreateUserCompletedEventArgs> CreateUserCompleted;
        
        public event System.EventHandler<ValidateCredentialCompletedEventArgs> ValidateCredentialCompleted;
        
        public event System.EventHandler<GetUserInformationCompletedEventArgs> GetUserInformationCompleted;
        
        public event System.EventHandler<GetAllFriendsCompletedEventArgs> GetAllFriendsCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAdministrationService.BeginCreateUser(UserEntity newUserInformation, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateUser(newUserInformation, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IAdministrationService.EndCreateUser(System.IAsyncResult result) {
            return base.Channel.EndCreateUser(result);
        }
        
        private System.IAsyncResult OnBeginCreateUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserEntity newUserInformation = ((UserEntity)(inValues[0]));
            return ((IAdministrationService)(this)).BeginCreateUser(newUserInformation, callback, asyncState);
        }
        
        private object[] OnEndCreateUser(System.IAsyncResult result) {
            bool retVal = ((IAdministrationService)(this)).EndCreateUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateUserCompleted(object state) {
            if ((this.CreateUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CreateUserCompleted(this, new CreateUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateUserAsync(UserEntity newUserInformation) {
            this.CreateUserAsync(newUserInformation, null);
        }
        
        public void CreateUserAsync(UserEntity newUserInformation, object userState) {
            if ((this.onBeginCreateUserDelegate == null)) {
                this.onBeginCreateUserDelegate = new BeginOperationDelegate(this.OnBeginCreateUser);
            }
            if ((this.onEndCreateUserDelegate == null)) {
                this.onEndCreateUserDelegate = new EndOperationDelegate(this.OnEndCreateUser);
            }
            if ((this.onCreateUserCompletedDelegate == null)) {
                this.onCreateUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateUserCompleted);
            }
            base.InvokeAsync(this.onBeginCreateUserDelegate, new object[] {
                        newUserInformation}, this.onEndCreateUserDelegate, this.onCreateUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAdministrationService.BeginValidateCredential(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateCredential(userId, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IAdministrationService.EndValidateCredential(System.IAsyncResult result) {
            return base.Channel.EndValidateCredential(result);
        }
        
        private System.IAsyncResult OnBeginValidateCredential(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userId = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return ((IAdministrationService)(this)).BeginValidateCredential(userId, password, callback, asyncState);
        }
        
        private object[] OnEndValidateCredential(System.IAsyncResult result) {
            bool retVal = ((IAdministrationService)(this)).EndValidateCredential(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidateCredentialCompleted(object state) {
            if ((this.ValidateCredentialCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateCredentialCompleted(this, new ValidateCredentialCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateCredentialAsync(string userId, string password) {
            this.ValidateCredentialAsync(userId, password, null);
        }
        
        public void ValidateCredentialAsync(string userId, string password, object userState) {
            if ((this.onBeginValidateCredentialDelegate == null)) {
                this.onBeginValidateCredentialDelegate = new BeginOperationDelegate(this.OnBeginValidateCredential);
            }
            if ((this.onEndValidateCredentialDelegate == null)) {
                this.onEndValidateCredentialDelegate = new EndOperationDelegate(this.OnEndValidateCredential);
            }
            if ((this.onValidateCredentialCompletedDelegate == null)) {
                this.onValidateCredentialCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateCredentialCompleted);
            }
            base.InvokeAsync(this.onBeginValidateCredentialDelegate, new object[] {
                        userId,
                        password}, this.onEndValidateCredentialDelegate, this.onValidateCredentialCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAdministrationService.BeginGetUserInformation(string userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserInformation(userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UserEntity IAdministrationService.EndGetUserInformation(System.IAsyncResult result) {
            return base.Channel.EndGetUserInformation(result);
        }
        
        private System.IAsyncResult OnBeginGetUserInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userId = ((string)(inValues[0]));
            return ((IAdministrationService)(this)).BeginGetUserInformation(userId, callback, asyncState);
        }
        
        private object[] OnEndGetUserInformation(System.IAsyncResult result) {
            UserEntity retVal = ((IAdministrationService)(this)).EndGetUserInformation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUserInformationCompleted(object state) {
            if ((this.GetUserInformationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUserInformationCompleted(this, new GetUserInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserInformationAsync(string userId) {
            this.GetUserInformationAsync(userId, null);
        }
        
        public void GetUserInformationAsync(string userId, object userState) {
            if ((this.onBeginGetUserInformationDelegate == null)) {
                this.onBeginGetUserInformationDelegate = new BeginOperationDelegate(this.OnBeginGetUserInformation);
            }
            if ((this.onEndGetUserInformationDelegate == null)) {
                this.onEndGetUserInformationDelegate = new EndOperationDelegate(this.OnEndGetUserInformation);
            }
            if ((this.onGetUserInformationCompletedDelegate == null)) {
                this.onGetUserInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserInformationCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserInformationDelegate, new object[] {
                        userId}, this.onEndGetUserInformationDelegate, this.onGetUserInformationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAdministrationService.BeginGetAllFriends(string userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllFriends(userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<UserEntity> IAdministrationService.EndGetAllFriends(System.IAsyncResult result) {
            return base.Channel.EndGetAllFriends(result);
        }
        
        private System.IAsyncResult OnBeginGetAllFriends(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userId = ((string)(inValues[0]));
            return ((IAdministrationService)(this)).BeginGetAllFriends(userId, callback, asyncState);
        }
        
        private object[] OnEndGetAllFriends(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<UserEntity> retVal = ((IAdministrationService)(this)).EndGetAllFriends(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllFriendsCompleted(object state) {
            if ((this.GetAllFriendsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllFriendsCompleted(this, new GetAllFriendsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllFriendsAsync(string userId) {
            this.GetAllFriendsAsync(userId, null);
        }
        
        public void GetAllFriendsAsync(string userId, object userState) {
            if ((this.onBeginGetAllFriendsDelegate == null)) {
                this.onBeginGetAllFriendsDelegate = new BeginOperationDelegate(this.OnBeginGetAllFriends);
            }
            if ((this.onEndGetAllFriendsDelegate == null)) {
                this.onEndGetAllFriendsDelegate = new EndOperationDelegate(this.OnEndGetAllFriends);
            }
            if ((this.onGetAllFriendsCompletedDelegate == null)) {
                this.onGetAllFriendsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllFriendsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllFriendsDelegate, new object[] {
                        userId}, this.onEndGetAllFriendsDelegate, this.onGetAllFriendsCompletedDelegate, userState);
        }
        
        protected override IAdministrationService CreateChannel() {
            return new AdministrationServiceClientChannel(this);
        }
        
        private class AdministrationServiceClientChannel : ChannelBase<IAdministrationService>, IAdministrationService {
            
            public AdministrationServiceClientChannel(System.ServiceModel.ClientBase<IAdministrationService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginCreateUser(UserEntity newUserInformation, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = newUserInformation;
                System.IAsyncResult _result = base.BeginInvoke("CreateUser", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndCreateUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CreateUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginValidateCredential(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("ValidateCredential", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndValidateCredential(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateCredential", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetUserInformation(string userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userId;
                System.IAsyncResult _result = base.BeginInvoke("GetUserInformation", _args, callback, asyncState);
                return _result;
            }
            
            public UserEntity EndGetUserInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                UserEntity _result = ((UserEntity)(base.EndInvoke("GetUserInformation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllFriends(string userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllFriends", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<UserEntity> EndGetAllFriends(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<UserEntity> _result = ((System.Collections.ObjectModel.ObservableCollection<UserEntity>)(base.EndInvoke("GetAllFriends", _args, result)));
                return _result;
            }
        }
    }
}
