namespace FriendsShareStuff.Client.Proxy.FileManagementService {
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FriendsShareStuff.Client.Proxy.FileManagementService.FileEntity))]
    [System.Runtime.Serialization.DataContractAttribute(Name="TableStorageEntity", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Samples.ServiceHosting.Storag" +
        "eClient")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class TableStorageEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string PartitionKeyk__BackingFieldField;
        
        private string RowKeyk__BackingFieldField;
        
        private System.DateTime Timestampk__BackingFieldField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="<PartitionKey>k__BackingField", IsRequired=true)]
        public string PartitionKeyk__BackingField {
            get {
                return this.PartitionKeyk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.PartitionKeyk__BackingFieldField, value) != true)) {
                    this.PartitionKeyk__BackingFieldField = value;
                    this.RaisePropertyChanged("PartitionKeyk__BackingField");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="<RowKey>k__BackingField", IsRequired=true)]
        public string RowKeyk__BackingField {
            get {
                return this.RowKeyk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.RowKeyk__BackingFieldField, value) != true)) {
                    this.RowKeyk__BackingFieldField = value;
                    this.RaisePropertyChanged("RowKeyk__BackingField");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="<Timestamp>k__BackingField", IsRequired=true)]
        public System.DateTime Timestampk__BackingField {
            get {
                return this.Timestampk__BackingFieldField;
            }
            set {
                if ((this.Timestampk__BackingFieldField.Equals(value) != true)) {
                    this.Timestampk__BackingFieldField = value;
                    this.RaisePropertyChanged("Timestampk__BackingField");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FileEntity", Namespace="http://schemas.datacontract.org/2004/07/FriendsShareStuff.Data")]
    public partial class FileEntity : TableStorageEntity {
        
        private string AudioFileStorageIdField;
        
        private string AudioFileStorageUrlField;
        
        private string ContentEncodingField;
        
        private string ContentLanguageField;
        
        private string ContentTypeField;
        
        private string FileDisplayNameField;
        
        private string FileIdField;
        
        private string FileNameField;
        
        private string FileStorageIdField;
        
        private string FileStorageUrlField;
        
        private string FileThumbnailIdField;
        
        private string FileThumbnailUrlField;
        
        private bool IsFileTranslatedField;
        
        private System.DateTime LastSharedDateTimeField;
        
        private System.DateTime UploadedDateTimeField;
        
        private string UserIdField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AudioFileStorageId {
            get {
                return this.AudioFileStorageIdField;
            }
            set {
                if ((object.ReferenceEquals(this.AudioFileStorageIdField, value) != true)) {
                    this.AudioFileStorageIdField = value;
                    this.RaisePropertyChanged("AudioFileStorageId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AudioFileStorageUrl {
            get {
                return this.AudioFileStorageUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.AudioFileStorageUrlField, value) != true)) {
                    this.AudioFileStorageUrlField = value;
                    this.RaisePropertyChanged("AudioFileStorageUrl");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContentEncoding {
            get {
                return this.ContentEncodingField;
            }
            set {
                if ((object.ReferenceEquals(this.ContentEncodingField, value) != true)) {
                    this.ContentEncodingField = value;
                    this.RaisePropertyChanged("ContentEncoding");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContentLanguage {
            get {
                return this.ContentLanguageField;
            }
            set {
                if ((object.ReferenceEquals(this.ContentLanguageField, value) != true)) {
                    this.ContentLanguageField = value;
                    this.RaisePropertyChanged("ContentLanguage");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContentType {
            get {
                return this.ContentTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ContentTypeField, value) != true)) {
                    this.ContentTypeField = value;
                    this.RaisePropertyChanged("ContentType");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileDisplayName {
            get {
                return this.FileDisplayNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FileDisplayNameField, value) != true)) {
                    this.FileDisplayNameField = value;
                    this.RaisePropertyChanged("FileDisplayName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileId {
            get {
                return this.FileIdField;
            }
            set {
                if ((object.ReferenceEquals(this.FileIdField, value) != true)) {
                    this.FileIdField = value;
                    this.RaisePropertyChanged("FileId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName {
            get {
                return this.FileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FileNameField, value) != true)) {
                    this.FileNameField = value;
                    this.RaisePropertyChanged("FileName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileStorageId {
            get {
                return this.FileStorageIdField;
            }
            set {
                if ((object.ReferenceEquals(this.FileStorageIdField, value) != true)) {
                    this.FileStorageIdField = value;
                    this.RaisePropertyChanged("FileStorageId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileStorageUrl {
            get {
                return this.FileStorageUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.FileStorageUrlField, value) != true)) {
                    this.FileStorageUrlField = value;
                    this.RaisePropertyChanged("FileStorageUrl");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileThumbnailId {
            get {
                return this.FileThumbnailIdField;
            }
            set {
                if ((object.ReferenceEquals(this.FileThumbnailIdField, value) != true)) {
                    this.FileThumbnailIdField = value;
                    this.RaisePropertyChanged("FileThumbnailId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileThumbnailUrl {
            get {
                return this.FileThumbnailUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.FileThumbnailUrlField, value) != true)) {
                    this.FileThumbnailUrlField = value;
                    this.RaisePropertyChanged("FileThumbnailUrl");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFileTranslated {
            get {
                return this.IsFileTranslatedField;
            }
            set {
                if ((this.IsFileTranslatedField.Equals(value) != true)) {
                    this.IsFileTranslatedField = value;
                    this.RaisePropertyChanged("IsFileTranslated");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastSharedDateTime {
            get {
                return this.LastSharedDateTimeField;
            }
            set {
                if ((this.LastSharedDateTimeField.Equals(value) != true)) {
                    this.LastSharedDateTimeField = value;
                    this.RaisePropertyChanged("LastSharedDateTime");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime UploadedDateTime {
            get {
                return this.UploadedDateTimeField;
            }
            set {
                if ((this.UploadedDateTimeField.Equals(value) != true)) {
                    this.UploadedDateTimeField = value;
                    this.RaisePropertyChanged("UploadedDateTime");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserId {
            get {
                return this.UserIdField;
            }
            set {
                if ((object.ReferenceEquals(this.UserIdField, value) != true)) {
                    this.UserIdField = value;
                    this.RaisePropertyChanged("UserId");
                }
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AddFileCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AddFileCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public FriendsShareStuff.Client.Proxy.FileManagementService.FileEntity Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((FriendsShareStuff.Client.Proxy.FileManagementService.FileEntity)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetFileCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFileCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public FriendsShareStuff.Client.Proxy.FileManagementService.FileEntity Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((FriendsShareStuff.Client.Proxy.FileManagementService.FileEntity)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetAllFilesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAllFilesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Collections.ObjectModel.ObservableCollection<FriendsShareStuff.Client.Proxy.FileManagementService.FileEntity> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<FriendsShareStuff.Client.Proxy.FileManagementService.FileEntity>)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetAllSharedFilesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAllSharedFilesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Collections.ObjectModel.ObservableCollection<FriendsShareStuff.Client.Proxy.FileManagementService.FileEntity> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<FriendsShareStuff.Client.Proxy.FileManagementService.FileEntity>)(this.results[0]));
            }
        }
    }
}
