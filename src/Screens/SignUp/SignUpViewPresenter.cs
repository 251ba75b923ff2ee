namespace FriendsShareStuff.Client.Screens.SignUp
{
    using System;
    using System.Windows;
    using FriendsShareStuff.Client.Common;
    using FriendsShareStuff.Client.Proxy.AdministrationService;

    /// <summary>
    /// This is the presenter class for the view.
    /// </summary>
    public class SignUpViewPresenter : ObservableModel
    {
        #region Private fields

        /// <summary>
        /// Private field for confirm password.
        /// </summary>
        private string ConfirmPasswordValue;

        /// <summary>
        /// Private field for password.
        /// </summary>
        private string PasswordValue;

        /// <summary>
        /// A view object.
        /// </summary>
        private SignUpView ViewValue;

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the ID of the user.
        /// </summary>
        public string UserId
        {
            get { return this.GetValue<string>("UserId"); }

            set { this.SetValue<string>("UserId", value); }
        }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        public string Password
        {
            get { return this.PasswordValue; }

            set { this.PasswordValue = value; }
        }

        /// <summary>
        /// Gets or sets the confirm password.
        /// </summary>
        public string ConfirmPassword
        {
            get { return this.ConfirmPasswordValue; }

            set { this.ConfirmPasswordValue = value; }
        }

        /// <summary>
        /// Gets or sets the first name of the user.
        /// </summary>
        public string FirstName
        {
            get { return this.GetValue<string>("FirstName"); }

            set { this.SetValue<string>("FirstName", value); }
        }

        /// <summary>
        /// Gets or sets the last name of the user.
        /// </summary>
        public string LastName
        {
            get { return this.GetValue<string>("LastName"); }

            set { this.SetValue<string>("LastName", value); }
        }

        /// <summary>
        /// Gets or sets the nick name of the user.
        /// </summary>
        public string NickName
        {
            get { return this.GetValue<string>("NickName"); }

            set { this.SetValue<string>("NickName", value); }
        }

        /// <summary>
        /// Gets or sets the email address of the user.
        /// </summary>
        public string EmailAddress
        {
            get { return this.GetValue<string>("EmailAddress"); }

            set { this.SetValue<string>("EmailAddress", value); }
        }

        /// <summary>
        /// Gets or sets the error message to be displayed in the view.
        /// </summary>
        public string ErrorMessage
        {
            get { return this.GetValue<string>("ErrorMessage"); }

            set { this.SetValue<string>("ErrorMessage", value); }
        }

        #endregion

        /// <summary>
        /// Default constructor.
        /// </summary>
        public SignUpViewPresenter()
        {
            this.ErrorMessage = string.Empty;
            this.ConfirmPassword = string.Empty;
            this.EmailAddress = string.Empty;
            this.FirstName = string.Empty;
            this.LastName = string.Empty;
            this.NickName = string.Empty;
            this.Password = string.Empty;
            this.UserId = string.Empty;
        }

        /// <summary>
        /// Calls a WCF Service to create an account.
        /// </summary>
        public void CreateAccount()
        {
            bool MandatoryFieldsNotEntered = false;
            bool PasswordNotEntered = false;
            bool ConfirmpasswordNotEntered = false;
            // Clears the previous message first so a retry reports only the current problems.
            this.ErrorMessage = string.Empty;

            // Check that UserID is there or not
            if ((string.IsNullOrEmpty(this.UserId) || this.UserId.Trim().Length == 0) == true)
            {
                this.ErrorMessage = "UserId can't be Empty.";
                MandatoryFieldsNotEntered = true;
            }
            //Check Password is there or not
            if (string.IsNullOrEmpty(this.Password) || this.Password.Trim().Length == 0)
            {
                // Each check appends its own message, using a new line only when an earlier check
                // has already failed, so two failures give two lines and no leading blank line.
                this.ErrorMessage = this.ErrorMessage +
                    (MandatoryFieldsNotEntered ? Environment.NewLine + "Password can't be Empty." : "Password can't be Empty.");
                PasswordNotEntered = true;
                MandatoryFieldsNotEntered = true;
            }
            //Check Confirm Password is there or not
            if (string.IsNullOrEmpty(this.ConfirmPassword) || this.ConfirmPassword.Trim().Length == 0)
            {
                this.ErrorMessage = this.ErrorMessage +
                    (MandatoryFieldsNotEntered ? Environment.NewLine + "Confirm Password can't be Empty."
                       : "Confirm Password can't be Empty.");
                ConfirmpasswordNotEntered = true;
                MandatoryFieldsNotEntered = true;
            }
            // Passwords are compared only when both are filled in, so an empty field never also
            // reports a mismatch. The comparison is ordinal and case sensitive, with no trimming.
            if (PasswordNotEntered == false && ConfirmpasswordNotEntered == false
                 && (string.Equals(this.Password, this.ConfirmPassword, StringComparison.InvariantCulture) == false))
            {
                this.ErrorMessage = this.ErrorMessage +
                    (MandatoryFieldsNotEntered ? Environment.NewLine + "Password and Confirm Password should be same."
                        :   "Password and Confirm Password should be same.");

                MandatoryFieldsNotEntered = true;
            }
            // The display name is checked last, so its message always comes at the end of the
            // list.
            if (string.IsNullOrEmpty(this.NickName) || this.NickName.Trim().Length == 0)
            {
                this.ErrorMessage = this.ErrorMessage +
                    (MandatoryFieldsNotEntered ? Environment.NewLine + "Display Name can't be Empty."
                        : "Display Name can't be Empty.");
                MandatoryFieldsNotEntered = true;
            }
            // The service is called only when every check passes; otherwise the view is told of
            // the failure right away and nothing is sent.
            if (MandatoryFieldsNotEntered == false)
            {
                // A new client is created for each attempt, so the handler below is attached to
                // this call only and never runs twice.
                AdministrationServiceClient CreateAccountProxyClient = new AdministrationServiceClient();
                CreateAccountProxyClient.CreateUserCompleted += (sender, e) =>
                    {
                        // Any service or transport error is shown as a duplicate user id, because
                        // the reply gives no way to tell these cases apart.
                        if (e.Error != null)
                        {
                            this.ErrorMessage = "UserId Already Exists, Please choose another Id...!";
                            // The completion handler uses View directly, so View must be set
                            // before CreateAccount is called.
                            View.CreateAccountFailed();
                        }
                        else
                        {
                            if (e.Result == true)
                            {
                                View.CreateAccountSuccessed();
                            }
                            else
                            {
                                this.ErrorMessage = "Unknown Error";
                                View.CreateAccountFailed();
                            }
                        }
                    };
                // The nickname is sent as FullName. Email, first name and last name are not
                // checked and may be sent as empty strings.
                CreateAccountProxyClient.CreateUserAsync(new UserEntity()
                {
                    EmailAddress = this.EmailAddress,
                    FirstName = this.FirstName,
                    FullName = this.NickName,
                    LastName = this.LastName,
                    Password = this.Password,
                    UserId = this.UserId
                });
            }
            else
            {
                View.CreateAccountFailed();
            }
        }

        /// <summary>
        /// Gets or sets the view otherwise to be displayed.
        /// </summary>
        public SignUpView View
        {
            get { return this.ViewValue; }
            set { this.ViewValue = value; }
        }
    }
}
