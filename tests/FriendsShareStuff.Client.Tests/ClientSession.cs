namespace FriendsShareStuff.Client.Tests
{
    using System;
    using System.Diagnostics;
    using System.Runtime.ExceptionServices;
    using System.Threading;
    using System.Windows.Interop;
    using System.Windows.Threading;
    using FriendsShareStuff.Client.Screens.SignUp;
    using Xunit;

    /// <summary>
    /// One running client: App started through the plug-in stand-in's host entry, against the
    /// services stand-in opened once in this process.
    /// </summary>
    public class ClientSession
    {
        private static readonly object ServicesLock = new object();
        private static bool servicesOpen;

        public ClientSession()
        {
            lock (ServicesLock)
            {
                if (!servicesOpen)
                {
                    FriendsShareStuff.Services.Program.Open(FriendsShareStuff.Services.Program.DefaultBaseAddress);
                    servicesOpen = true;
                }
            }

            this.Dispatcher = PluginHost.Start(() => this.App = new App(), new Uri("http://localhost:8731/ClientBin/FriendsShareStuff.Client.xap"));
        }

        public Dispatcher Dispatcher { get; private set; }

        public App App { get; private set; }

        public MainPage MainPage
        {
            get { return (MainPage)this.App.RootVisual; }
        }

        /// <summary>
        /// Signs a new user up through the sign-up screen and waits for the file manager.
        /// </summary>
        public static ClientSession SignedUp(string userId)
        {
            ClientSession session = new ClientSession();
            session.Run(() => ((Screens.Login.LoginView)session.MainPage.Content).SignUpLinkClick());
            session.Run(() =>
            {
                SignUpView view = (SignUpView)session.MainPage.Content;
                SignUpViewPresenter presenter = (SignUpViewPresenter)view.DataContext;
                presenter.UserId = userId;
                presenter.Password = presenter.ConfirmPassword = "secret";
                presenter.NickName = "Nick " + userId;
                view.CreateAccountButtonClick();
            });
            session.WaitFor(() => session.MainPage.CurrentScreen == Enums.ScreenType.FileManagement);
            return session;
        }

        public static string NewUserId()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        /// <summary>
        /// Runs on the UI thread, as a user's action or a binding would. Mono's Dispatcher.Invoke
        /// doesn't return when called from another thread, so this waits for BeginInvoke.
        /// </summary>
        public T Run<T>(Func<T> action)
        {
            T result = default(T);
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (Action)(() =>
            {
                try
                {
                    result = action();
                }
                catch (Exception e)
                {
                    error = e;
                }

                done.Set();
            }));
            Assert.True(done.WaitOne(TimeSpan.FromSeconds(30)), "The UI thread didn't answer.");
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }

            return result;
        }

        public void Run(Action action)
        {
            this.Run(() =>
            {
                action();
                return true;
            });
        }

        /// <summary>
        /// Waits, at most 30 seconds, until the condition holds on the UI thread.
        /// </summary>
        public void WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!this.Run(condition))
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "Timed out waiting for the client.");
                Thread.Sleep(50);
            }
        }
    }
}
