namespace FriendsShareStuff.Client.Screens.Login
{
    using System;
    using System.Windows.Controls;
    using FriendsShareStuff.Client.Common;
    using FriendsShareStuff.Client.Enums;
    using FriendsShareStuff.Client.EventArguments;

    /// <summary>
    /// Code-behind of the login screen; its presenter is the DataContext that the XAML binds to.
    /// </summary>
    public class LoginView : UserControl, IGlobalEventProvider
    {
        /// <summary>
        /// Initializes the view and its presenter.
        /// </summary>
        public LoginView()
        {
            this.DataContext = new LoginViewPresenter() { View = this };
        }

        /// <summary>
        /// Raised with Processing while the credentials are checked and with Ready after.
        /// </summary>
        public event EventHandler<StateChangedEventArgs> CurrentViewStateChangeEvent;

        /// <summary>
        /// Raised when the credentials are accepted.
        /// </summary>
        public event EventHandler LoginSuccessedEvent;

        /// <summary>
        /// Raised by the sign-up link.
        /// </summary>
        public event EventHandler SignUpLinkClickedEvent;

        /// <summary>
        /// The Login button.
        /// </summary>
        public void LoginButtonClick()
        {
            this.RaiseCurrentViewStateChange(ViewCurrentState.Processing);
            ((LoginViewPresenter)this.DataContext).Login();
        }

        /// <summary>
        /// The sign-up link.
        /// </summary>
        public void SignUpLinkClick()
        {
            if (this.SignUpLinkClickedEvent != null)
            {
                this.SignUpLinkClickedEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Called by the presenter when the credentials are accepted.
        /// </summary>
        public void LoginSuccessed()
        {
            this.RaiseCurrentViewStateChange(ViewCurrentState.Ready);
            if (this.LoginSuccessedEvent != null)
            {
                this.LoginSuccessedEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Called by the presenter when the input or the credentials are rejected.
        /// </summary>
        public void LoginFailed()
        {
            this.RaiseCurrentViewStateChange(ViewCurrentState.Ready);
        }

        private void RaiseCurrentViewStateChange(ViewCurrentState state)
        {
            if (this.CurrentViewStateChangeEvent != null)
            {
                this.CurrentViewStateChangeEvent(this, new StateChangedEventArgs() { State = state });
            }
        }
    }
}
