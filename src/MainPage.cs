namespace FriendsShareStuff.Client
{
    using System;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using FriendsShareStuff.Client.Common;
    using FriendsShareStuff.Client.Enums;
    using FriendsShareStuff.Client.Screens.FileManager;
    using FriendsShareStuff.Client.Screens.Login;
    using FriendsShareStuff.Client.Screens.SignUp;

    /// <summary>
    /// The shell: shows one screen at a time, starting with Login, and keeps the state that the
    /// current screen last raised for the busy indicator.
    /// </summary>
    public class MainPage : UserControl
    {
        /// <summary>
        /// Initializes the shell on the login screen.
        /// </summary>
        public MainPage()
        {
            this.ShowScreen(ScreenType.Login, null);
        }

        /// <summary>
        /// Gets the screen shown now.
        /// </summary>
        public ScreenType CurrentScreen { get; private set; }

        /// <summary>
        /// Gets the state that the current screen last raised.
        /// </summary>
        public ViewCurrentState CurrentState { get; private set; }

        /// <summary>
        /// Shows the file manager on the UI thread, so that its sync timer ticks there: a service
        /// reply may arrive on another thread.
        /// </summary>
        private void ShowFileManager(string userId)
        {
            this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (Action)(() => this.ShowScreen(ScreenType.FileManagement, userId)));
        }

        private void ShowScreen(ScreenType screenType, string userId)
        {
            UserControl screen;
            if (screenType == ScreenType.Login)
            {
                LoginView loginView = new LoginView();
                loginView.SignUpLinkClickedEvent += (sender, e) => this.ShowScreen(ScreenType.SignUp, null);
                loginView.LoginSuccessedEvent += (sender, e) => this.ShowFileManager(((LoginViewPresenter)loginView.DataContext).UserId);
                screen = loginView;
            }
            else if (screenType == ScreenType.SignUp)
            {
                SignUpView signUpView = new SignUpView();
                signUpView.LoginLinkClickedEvent += (sender, e) => this.ShowScreen(ScreenType.Login, null);
                signUpView.CreateAccountSuccessedEvent += (sender, e) => this.ShowFileManager(e.UserId);
                screen = signUpView;
            }
            else
            {
                screen = new FileManagerView(userId);
            }

            IGlobalEventProvider eventProvider = screen as IGlobalEventProvider;
            if (eventProvider != null)
            {
                eventProvider.CurrentViewStateChangeEvent += (sender, e) => this.CurrentState = e.State;
            }

            this.CurrentScreen = screenType;
            this.Content = screen;
        }
    }
}
