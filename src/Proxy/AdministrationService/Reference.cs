namespace FriendsShareStuff.Client.Proxy.AdministrationService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FriendsShareStuff.Client.Proxy.AdministrationService.UserEntity))]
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserEntity", Namespace="http://schemas.datacontract.org/2004/07/FriendsShareStuff.Data")]
    public partial class UserEntity : FriendsShareStuff.Client.Proxy.AdministrationService.TableStorageEntity {
        
        private string EmailAddressField;
        
        private string FirstNameField;
        
        private string FullNameField;
        
        private string LastNameField;
        
        private string PasswordField;
        
        private string UserIdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailAddress {
            get {
                return this.EmailAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailAddressField, value) != true)) {
                    this.EmailAddressField = value;
                    this.RaisePropertyChanged("EmailAddress");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstNameField, value) != true)) {
                    this.FirstNameField = value;
                    this.RaisePropertyChanged("FirstName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FullName {
            get {
                return this.FullNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FullNameField, value) != true)) {
                    this.FullNameField = value;
                    this.RaisePropertyChanged("FullName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LastNameField, value) != true)) {
                    this.LastNameField = value;
                    this.RaisePropertyChanged("LastName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="UserAlreadyExists", Namespace="http://schemas.datacontract.org/2004/07/FriendsShareStuff.WebUx.Services")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class UserAlreadyExists : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CreateUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CreateUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ValidateCredentialCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ValidateCredentialCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetUserInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetUserInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public FriendsShareStuff.Client.Proxy.AdministrationService.UserEntity Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FriendsShareStuff.Client.Proxy.AdministrationService.UserEntity)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetAllFriendsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAllFriendsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Collections.ObjectModel.ObservableCollection<FriendsShareStuff.Client.Proxy.AdministrationService.UserEntity> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<FriendsShareStuff.Client.Proxy.AdministrationService.UserEntity>)(this.results[0]));
            }
        }
    }
}
