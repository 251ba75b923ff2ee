namespace FriendsShareStuff.Client.Proxy.FileManagementService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class FileManagementServiceClient : System.ServiceModel.ClientBase<IFileManagementService>, IFileManagementService {
        
        private BeginOperationDelegate onBeginAddFileDelegate;
        
        private EndOperationDelegate onEndAddFileDelegate;
        
        private System.Threading.SendOrPostCallback onAddFileCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetFileDelegate;
        
        private EndOperationDelegate onEndGetFileDelegate;
        
        private System.Threading.SendOrPostCallback onGetFileCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllFilesDelegate;
        
        private EndOperationDelegate onEndGetAllFilesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllFilesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllSharedFilesDelegate;
        
        private EndOperationDelegate onEndGetAllSharedFilesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllSharedFilesCompletedDelegate;
        
        private BeginOperationDelegate onBeginRemoveFileDelegate;
        
        private EndOperationDelegate onEndRemoveFileDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveFileCompletedDelegate;
        
        private BeginOperationDelegate onBeginShareFileDelegate;
        
        private EndOperationDelegate onEndShareFileDelegate;
        
        private System.Threading.SendOrPostCallback onShareFileCompletedDelegate;
        
        private BeginOperationDelegate onBeginUnShareFileWithAllDelegate;
        
        private EndOperationDelegate onEndUnShareFileWithAllDelegate;
        
        private System.Threading.SendOrPostCallback onUnShareFileWithAllCompletedDelegate;
        
        private BeginOperationDelegate onBeginUnShareFileDelegate;
        
        private EndOperationDelegate onEndUnShareFileDelegate;
        
        private System.Threading.SendOrPostCallback onUnShareFileCompletedDelegate;
        
        private BeginOperationDelegate onBeginCreateAudioFileDelegate;
        
        private EndOperationDelegate onEndCreateAudioFileDelegate;
        
        private System.Threading.SendOrPostCallback onCreateAudioFileCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public FileManagementServiceClient() {
        }
        
        public FileManagementServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FileManagementServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FileManagementServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FileManagementServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<AddFileCompletedEventArgs> AddFileCompleted;
        
        public event System.EventHandler<GetFileCompletedEventArgs> GetFileCompleted;
        
        public event System.EventHandler<GetAllFilesCompletedEventArgs> GetAllFilesCompleted;
        
        public event System.EventHandler<GetAllSharedFilesCompletedEventArgs> GetAllSharedFilesCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveFileCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ShareFileCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UnShareFileWithAllCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UnShareFileCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CreateAudioFileCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IFileManagementService.BeginAddFile(FileEntity fileEntity, byte[] fileContent, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddFile(fileEntity, fileContent, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FileEntity IFileManagementService.EndAddFile(System.IAsyncResult result) {
            return base.Channel.EndAddFile(result);
        }
        
        private System.IAsyncResult OnBeginAddFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            FileEntity fileEntity = ((FileEntity)(inValues[0]));
            byte[] fileContent = ((byte[])(inValues[1]));
            return ((IFileManagementService)(this)).BeginAddFile(fileEntity, fileContent, callback, asyncState);
        }
        
        private object[] OnEndAddFile(System.IAsyncResult result) {
            FileEntity retVal = ((IFileManagementService)(this)).EndAddFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddFileCompleted(object state) {
            if ((this.AddFileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddFileCompleted(this, new AddFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddFileAsync(FileEntity fileEntity, byte[] fileContent) {
            this.AddFileAsync(fileEntity, fileContent, null);
        }
        
        public void AddFileAsync(FileEntity fileEntity, byte[] fileContent, object userState) {
            if ((this.onBeginAddFileDelegate == null)) {
                this.onBeginAddFileDelegate = new BeginOperationDelegate(this.OnBeginAddFile);
            }
            if ((this.onEndAddFileDelegate == null)) {
                this.onEndAddFileDelegate = new EndOperationDelegate(this.OnEndAddFile);
            }
            if ((this.onAddFileCompletedDelegate == null)) {
                this.onAddFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddFileCompleted);
            }
            base.InvokeAsync(this.onBeginAddFileDelegate, new object[] {
                        fileEntity,
                        fileContent}, this.onEndAddFileDelegate, this.onAddFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IFileManagementService.BeginGetFile(string fileId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFile(fileId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FileEntity IFileManagementService.EndGetFile(System.IAsyncResult result) {
            return base.Channel.EndGetFile(result);
        }
        
        private System.IAsyncResult OnBeginGetFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string fileId = ((string)(inValues[0]));
            return ((IFileManagementService)(this)).BeginGetFile(fileId, callback, asyncState);
        }
        
        private object[] OnEndGetFile(System.IAsyncResult result) {
            FileEntity retVal = ((IFileManagementService)(this)).EndGetFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFileCompleted(object state) {
            if ((this.GetFileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetFileCompleted(this, new GetFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFileAsync(string fileId) {
            this.GetFileAsync(fileId, null);
        }
        
        public void GetFileAsync(string fileId, object userState) {
            if ((this.onBeginGetFileDelegate == null)) {
                this.onBeginGetFileDelegate = new BeginOperationDelegate(this.OnBeginGetFile);
            }
            if ((this.onEndGetFileDelegate == null)) {
                this.onEndGetFileDelegate = new EndOperationDelegate(this.OnEndGetFile);
            }
            if ((this.onGetFileCompletedDelegate == null)) {
                this.onGetFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFileCompleted);
            }
            base.InvokeAsync(this.onBeginGetFileDelegate, new object[] {
                        fileId}, this.onEndGetFileDelegate, this.onGetFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IFileManagementService.BeginGetAllFiles(string userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllFiles(userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<FileEntity> IFileManagementService.EndGetAllFiles(System.IAsyncResult result) {
            return base.Channel.EndGetAllFiles(result);
        }
        
        private System.IAsyncResult OnBeginGetAllFiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userId = ((string)(inValues[0]));
            return ((IFileManagementService)(this)).BeginGetAllFiles(userId, callback, asyncState);
        }
        
        private object[] OnEndGetAllFiles(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<FileEntity> retVal = ((IFileManagementService)(this)).EndGetAllFiles(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllFilesCompleted(object state) {
            if ((this.GetAllFilesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllFilesCompleted(this, new GetAllFilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllFilesAsync(string userId) {
            this.GetAllFilesAsync(userId, null);
        }
        
        public void GetAllFilesAsync(string userId, object userState) {
            if ((this.onBeginGetAllFilesDelegate == null)) {
                this.onBeginGetAllFilesDelegate = new BeginOperationDelegate(this.OnBeginGetAllFiles);
            }
            if ((this.onEndGetAllFilesDelegate == null)) {
                this.onEndGetAllFilesDelegate = new EndOperationDelegate(this.OnEndGetAllFiles);
            }
            if ((this.onGetAllFilesCompletedDelegate == null)) {
                this.onGetAllFilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllFilesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllFilesDelegate, new object[] {
                        userId}, this.onEndGetAllFilesDelegate, this.onGetAllFilesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IFileManagementService.BeginGetAllSharedFiles(string userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllSharedFiles(userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<FileEntity> IFileManagementService.EndGetAllSharedFiles(System.IAsyncResult result) {
            return base.Channel.EndGetAllSharedFiles(result);
        }
        
        private System.IAsyncResult OnBeginGetAllSharedFiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userId = ((string)(inValues[0]));
            return ((IFileManagementService)(this)).BeginGetAllSharedFiles(userId, callback, asyncState);
        }
        
        private object[] OnEndGetAllSharedFiles(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<FileEntity> retVal = ((IFileManagementService)(this)).EndGetAllSharedFiles(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllSharedFilesCompleted(object state) {
            if ((this.GetAllSharedFilesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllSharedFilesCompleted(this, new GetAllSharedFilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllSharedFilesAsync(string userId) {
            this.GetAllSharedFilesAsync(userId, null);
        }
        
        public void GetAllSharedFilesAsync(string userId, object userState) {
            if ((this.onBeginGetAllSharedFilesDelegate == null)) {
                this.onBeginGetAllSharedFilesDelegate = new BeginOperationDelegate(this.OnBeginGetAllSharedFiles);
            }
            if ((this.onEndGetAllSharedFilesDelegate == null)) {
                this.onEndGetAllSharedFilesDelegate = new EndOperationDelegate(this.OnEndGetAllSharedFiles);
            }
            if ((this.onGetAllSharedFilesCompletedDelegate == null)) {
                this.onGetAllSharedFilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllSharedFilesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllSharedFilesDelegate, new object[] {
                        userId}, this.onEndGetAllSharedFilesDelegate, this.onGetAllSharedFilesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IFileManagementService.BeginRemoveFile(string fileId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveFile(fileId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IFileManagementService.EndRemoveFile(System.IAsyncResult result) {
            base.Channel.EndRemoveFile(result);
        }
        
        private System.IAsyncResult OnBeginRemoveFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string fileId = ((string)(inValues[0]));
            return ((IFileManagementService)(this)).BeginRemoveFile(fileId, callback, asyncState);
        }
        
        private object[] OnEndRemoveFile(System.IAsyncResult result) {
            ((IFileManagementService)(this)).EndRemoveFile(result);
            return null;
        }
        
        private void OnRemoveFileCompleted(object state) {
            if ((this.RemoveFileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RemoveFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveFileAsync(string fileId) {
            this.RemoveFileAsync(fileId, null);
        }
        
        public void RemoveFileAsync(string fileId, object userState) {
            if ((this.onBeginRemoveFileDelegate == null)) {
                this.onBeginRemoveFileDelegate = new BeginOperationDelegate(this.OnBeginRemoveFile);
            }
            if ((this.onEndRemoveFileDelegate == null)) {
                this.onEndRemoveFileDelegate = new EndOperationDelegate(this.OnEndRemoveFile);
            }
            if ((this.onRemoveFileCompletedDelegate == null)) {
                this.onRemoveFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveFileCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveFileDelegate, new object[] {
                        fileId}, this.onEndRemoveFileDelegate, this.onRemoveFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IFileManagementService.BeginShareFile(string fileId, string userId, System.Collections.ObjectModel.ObservableCollection<string> friendsUserIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginShareFile(fileId, userId, friendsUserIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IFileManagementService.EndShareFile(System.IAsyncResult result) {
            base.Channel.EndShareFile(result);
        }
        
        private System.IAsyncResult OnBeginShareFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string fileId = ((string)(inValues[0]));
            string userId = ((string)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<string> friendsUserIds = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[2]));
            return ((IFileManagementService)(this)).BeginShareFile(fileId, userId, friendsUserIds, callback, asyncState);
        }
        
        private object[] OnEndShareFile(System.IAsyncResult result) {
            ((IFileManagementService)(this)).EndShareFile(result);
            return null;
        }
        
        private void OnShareFileCompleted(object state) {
            if ((this.ShareFileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ShareFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ShareFileAsync(string fileId, string userId, System.Collections.ObjectModel.ObservableCollection<string> friendsUserIds) {
            this.ShareFileAsync(fileId, userId, friendsUserIds, null);
        }
        
        public void ShareFileAsync(string fileId, string userId, System.Collections.ObjectModel.ObservableCollection<string> friendsUserIds, object userState) {
            if ((this.onBeginShareFileDelegate == null)) {
                this.onBeginShareFileDelegate = new BeginOperationDelegate(this.OnBeginShareFile);
            }
            if ((this.onEndShareFileDelegate == null)) {
                this.onEndShareFileDelegate = new EndOperationDelegate(this.OnEndShareFile);
            }
            if ((this.onShareFileCompletedDelegate == null)) {
                this.onShareFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnShareFileCompleted);
            }
            base.InvokeAsync(this.onBeginShareFileDelegate, new object[] {
                        fileId,
                        userId,
                        friendsUserIds}, this.onEndShareFileDelegate, this.onShareFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IFileManagementService.BeginUnShareFileWithAll(string fileId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUnShareFileWithAll(fileId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IFileManagementService.EndUnShareFileWithAll(System.IAsyncResult result) {
            base.Channel.EndUnShareFileWithAll(result);
        }
        
        private System.IAsyncResult OnBeginUnShareFileWithAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string fileId = ((string)(inValues[0]));
            return ((IFileManagementService)(this)).BeginUnShareFileWithAll(fileId, callback, asyncState);
        }
        
        private object[] OnEndUnShareFileWithAll(System.IAsyncResult result) {
            ((IFileManagementService)(this)).EndUnShareFileWithAll(result);
            return null;
        }
        
        private void OnUnShareFileWithAllCompleted(object state) {
            if ((this.UnShareFileWithAllCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UnShareFileWithAllCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UnShareFileWithAllAsync(string fileId) {
            this.UnShareFileWithAllAsync(fileId, null);
        }
        
        public void UnShareFileWithAllAsync(string fileId, object userState) {
            if ((this.onBeginUnShareFileWithAllDelegate == null)) {
                this.onBeginUnShareFileWithAllDelegate = new BeginOperationDelegate(this.OnBeginUnShareFileWithAll);
            }
            if ((this.onEndUnShareFileWithAllDelegate == null)) {
                this.onEndUnShareFileWithAllDelegate = new EndOperationDelegate(this.OnEndUnShareFileWithAll);
            }
            if ((this.onUnShareFileWithAllCompletedDelegate == null)) {
                this.onUnShareFileWithAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnShareFileWithAllCompleted);
            }
            base.InvokeAsync(this.onBeginUnShareFileWithAllDelegate, new object[] {
                        fileId}, this.onEndUnShareFileWithAllDelegate, this.onUnShareFileWithAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IFileManagementService.BeginUnShareFile(string fileId, System.Collections.ObjectModel.ObservableCollection<string> friendUserIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUnShareFile(fileId, friendUserIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IFileManagementService.EndUnShareFile(System.IAsyncResult result) {
            base.Channel.EndUnShareFile(result);
        }
        
        private System.IAsyncResult OnBeginUnShareFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string fileId = ((string)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<string> friendUserIds = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[1]));
            return ((IFileManagementService)(this)).BeginUnShareFile(fileId, friendUserIds, callback, asyncState);
        }
        
        private object[] OnEndUnShareFile(System.IAsyncResult result) {
            ((IFileManagementService)(this)).EndUnShareFile(result);
            return null;
        }
        
        private void OnUnShareFileCompleted(object state) {
            if ((this.UnShareFileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UnShareFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UnShareFileAsync(string fileId, System.Collections.ObjectModel.ObservableCollection<string> friendUserIds) {
            this.UnShareFileAsync(fileId, friendUserIds, null);
        }
        
        public void UnShareFileAsync(string fileId, System.Collections.ObjectModel.ObservableCollection<string> friendUserIds, object userState) {
            if ((this.onBeginUnShareFileDelegate == null)) {
                this.onBeginUnShareFileDelegate = new BeginOperationDelegate(this.OnBeginUnShareFile);
            }
            if ((this.onEndUnShareFileDelegate == null)) {
                this.onEndUnShareFileDelegate = new EndOperationDelegate(this.OnEndUnShareFile);
            }
            if ((this.onUnShareFileCompletedDelegate == null)) {
                this.onUnShareFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnShareFileCompleted);
            }
            base.InvokeAsync(this.onBeginUnShareFileDelegate, new object[] {
                        fileId,
                        friendUserIds}, this.onEndUnShareFileDelegate, this.onUnShareFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IFileManagementService.BeginCreateAudioFile(string fileId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateAudioFile(fileId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IFileManagementService.EndCreateAudioFile(System.IAsyncResult result) {
            base.Channel.EndCreateAudioFile(result);
        }
        
        private System.IAsyncResult OnBeginCreateAudioFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string fileId = ((string)(inValues[0]));
            return ((IFileManagementService)(this)).BeginCreateAudioFile(fileId, callback, asyncState);
        }
        
        private object[] OnEndCreateAudioFile(System.IAsyncResult result) {
            ((IFileManagementService)(this)).EndCreateAudioFile(result);
            return null;
        }
        
        private void OnCreateAudioFileCompleted(object state) {
            if ((this.CreateAudioFileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CreateAudioFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateAudioFileAsync(string fileId) {
            this.CreateAudioFileAsync(fileId, null);
        }
        
        public void CreateAudioFileAsync(string fileId, object userState) {
            if ((this.onBeginCreateAudioFileDelegate == null)) {
                this.onBeginCreateAudioFileDelegate = new BeginOperationDelegate(this.OnBeginCreateAudioFile);
            }
            if ((this.onEndCreateAudioFileDelegate == null)) {
                this.onEndCreateAudioFileDelegate = new EndOperationDelegate(this.OnEndCreateAudioFile);
            }
            if ((this.onCreateAudioFileCompletedDelegate == null)) {
                this.onCreateAudioFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateAudioFileCompleted);
            }
            base.InvokeAsync(this.onBeginCreateAudioFileDelegate, new object[] {
                        fileId}, this.onEndCreateAudioFileDelegate, this.onCreateAudioFileCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IFileManagementService CreateChannel() {
            return new FileManagementServiceClientChannel(this);
        }
        
        private class FileManagementServiceClientChannel : ChannelBase<IFileManagementService>, IFileManagementService {
            
            public FileManagementServiceClientChannel(System.ServiceModel.ClientBase<IFileManagementService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginAddFile(FileEntity fileEntity, byte[] fileContent, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = fileEntity;
                _args[1] = fileContent;
                System.IAsyncResult _result = base.BeginInvoke("AddFile", _args, callback, asyncState);
                return _result;
            }
            
            public FileEntity EndAddFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                FileEntity _result = ((FileEntity)(base.EndInvoke("AddFile", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetFile(string fileId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = fileId;
                System.IAsyncResult _result = base.BeginInvoke("GetFile", _args, callback, asyncState);
                return _result;
            }
            
            public FileEntity EndGetFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                FileEntity _result = ((FileEntity)(base.EndInvoke("GetFile", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllFiles(string userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllFiles", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<FileEntity> EndGetAllFiles(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<FileEntity> _result = ((System.Collections.ObjectModel.ObservableCollection<FileEntity>)(base.EndInvoke("GetAllFiles", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllSharedFiles(string userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllSharedFiles", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<FileEntity> EndGetAllSharedFiles(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<FileEntity> _result = ((System.Collections.ObjectModel.ObservableCollection<FileEntity>)(base.EndInvoke("GetAllSharedFiles", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRemoveFile(string fileId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = fileId;
                System.IAsyncResult _result = base.BeginInvoke("RemoveFile", _args, callback, asyncState);
                return _result;
            }
            
            public void EndRemoveFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RemoveFile", _args, result);
            }
            
            public System.IAsyncResult BeginShareFile(string fileId, string userId, System.Collections.ObjectModel.ObservableCollection<string> friendsUserIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = fileId;
                _args[1] = userId;
                _args[2] = friendsUserIds;
                System.IAsyncResult _result = base.BeginInvoke("ShareFile", _args, callback, asyncState);
                return _result;
            }
            
            public void EndShareFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ShareFile", _args, result);
            }
            
            public System.IAsyncResult BeginUnShareFileWithAll(string fileId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = fileId;
                System.IAsyncResult _result = base.BeginInvoke("UnShareFileWithAll", _args, callback, asyncState);
                return _result;
            }
            
            public void EndUnShareFileWithAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("UnShareFileWithAll", _args, result);
            }
            
            public System.IAsyncResult BeginUnShareFile(string fileId, System.Collections.ObjectModel.ObservableCollection<string> friendUserIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = fileId;
                _args[1] = friendUserIds;
                System.IAsyncResult _result = base.BeginInvoke("UnShareFile", _args, callback, asyncState);
                return _result;
            }
            
            public void EndUnShareFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("UnShareFile", _args, result);
            }
            
            public System.IAsyncResult BeginCreateAudioFile(string fileId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = fileId;
                System.IAsyncResult _result = base.BeginInvoke("CreateAudioFile", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCreateAudioFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CreateAudioFile", _args, result);
            }
        }
    }
}
