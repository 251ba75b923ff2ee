/*
 * Handles the login screen. It keeps UserId, Password and ErrorMessage as observable values
 * through the base class's GetValue/SetValue, and checks that both inputs are non-blank. It then
 * asks the administration service to validate the credentials asynchronously. Each outcome goes
 * back through the View's LoginFailed or LoginSuccessed, so View must be set before Login runs.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using FriendsShareStuff.Client.Common;
using FriendsShareStuff.Client.EventArguments;
using FriendsShareStuff.Client.Enums;
using FriendsShareStuff.Client.Proxy.AdministrationService;

namespace FriendsShareStuff.Client.Screens.Login
{
	public class LoginViewPresenter : ObservableModel
    {
        private LoginView view;

        public LoginView View
        {
            get { return this.view; }
            set { this.view = value; }
        }

        public string UserId
        {
            get { return this.GetValue<string>("UserId"); }
            set { this.SetValue<string>("UserId", value); }
        }

        public string Password
        {
            get { return this.GetValue<string>("Password"); }
            set { this.SetValue<string>("Password", value); }
        }

        public string ErrorMessage
        {
            get { return this.GetValue<string>("ErrorMessage"); }
            set { this.SetValue<string>("ErrorMessage", value); }
        }

        public LoginViewPresenter()
        {
            this.UserId = string.Empty;
            this.Password = string.Empty;
        }

        public void Login()
        {
            var validationError = false;
            // Clearing first drops any message from an earlier attempt.
            this.ErrorMessage = string.Empty;
            
            // Whitespace-only input counts as empty, since "  " trims to length 0.
            if ( string.IsNullOrEmpty(this.UserId) || this.UserId.Trim().Length == 0 )
            {
                this.ErrorMessage = "UserId can't be Empty." ;
                validationError = true;
            }

            if ( string.IsNullOrEmpty(this.Password) || this.Password.Trim().Length == 0 )
            {
                // If both fields are blank, the two messages are joined by a newline; otherwise
                // only the password message is shown.
                this.ErrorMessage = this.ErrorMessage + ( validationError ? Environment.NewLine + "Password can't be Empty." : "Password can't be Empty." ) ; 
                validationError = true;
            }

            // On a validation failure it returns before any service call is made.
            if ( validationError )
            {
                this.View.LoginFailed();
                return;
            }

            // A new client is made for each attempt, and the handler is attached before the call
            // starts.
            var administrationServiceClient = new AdministrationServiceClient();
            administrationServiceClient.ValidateCredentialCompleted += ( sender , e ) =>
                {
                    // A failed call or a false result means the login failed, and only then is the
                    // invalid-credentials message set.
                    if ( e.Error == null && e.Result )
                         this.View.LoginSuccessed();
                    else
                    {
                        this.ErrorMessage = "Invalid UserId/Password.";
                        this.View.LoginFailed();
                    }
                };

            // Sends the untrimmed values and returns at once; the result arrives in the handler
            // above.
            administrationServiceClient.ValidateCredentialAsync(this.UserId,this.Password);
        }
    }
}
