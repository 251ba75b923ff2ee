namespace FriendsShareStuff.Client.Screens.SignUp
{
    using System;
    using System.Windows.Controls;
    using FriendsShareStuff.Client.Common;
    using FriendsShareStuff.Client.Enums;
    using FriendsShareStuff.Client.EventArguments;

    /// <summary>
    /// Code-behind of the sign-up screen; its presenter is the DataContext that the XAML binds to.
    /// </summary>
    public class SignUpView : UserControl, IGlobalEventProvider
    {
        /// <summary>
        /// Initializes the view and its presenter.
        /// </summary>
        public SignUpView()
        {
            this.DataContext = new SignUpViewPresenter() { View = this };
        }

        /// <summary>
        /// Raised with Processing while the account is created and with Ready after.
        /// </summary>
        public event EventHandler<StateChangedEventArgs> CurrentViewStateChangeEvent;

        /// <summary>
        /// Raised with the new user's id and nickname when the account is created.
        /// </summary>
        public event EventHandler<SignUpEventArgs> CreateAccountSuccessedEvent;

        /// <summary>
        /// Raised by the login link.
        /// </summary>
        public event EventHandler LoginLinkClickedEvent;

        /// <summary>
        /// The Create Account button.
        /// </summary>
        public void CreateAccountButtonClick()
        {
            this.RaiseCurrentViewStateChange(ViewCurrentState.Processing);
            ((SignUpViewPresenter)this.DataContext).CreateAccount();
        }

        /// <summary>
        /// The login link.
        /// </summary>
        public void LoginLinkClick()
        {
            if (this.LoginLinkClickedEvent != null)
            {
                this.LoginLinkClickedEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Called by the presenter when the account is created.
        /// </summary>
        public void CreateAccountSuccessed()
        {
            this.RaiseCurrentViewStateChange(ViewCurrentState.Ready);
            SignUpViewPresenter presenter = (SignUpViewPresenter)this.DataContext;
            if (this.CreateAccountSuccessedEvent != null)
            {
                this.CreateAccountSuccessedEvent(this, new SignUpEventArgs() { UserId = presenter.UserId, NickName = presenter.NickName });
            }
        }

        /// <summary>
        /// Called by the presenter when the input is rejected or the account can't be created.
        /// </summary>
        public void CreateAccountFailed()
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
