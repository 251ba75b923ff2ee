// WithoutServices takes the services down for every test running at that time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FriendsShareStuff.Client.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Runtime.ExceptionServices;
    using System.ServiceModel;
    using System.Threading;
    using System.Windows.Controls;
    using System.Windows.Interop;
    using System.Windows.Threading;
    using FriendsShareStuff.Client.Proxy.AdministrationService;
    using FriendsShareStuff.Client.Proxy.FileManagementService;
    using FriendsShareStuff.Client.Screens.FileManager;
    using FriendsShareStuff.Client.Screens.SignUp;
    using Xunit;

    /// <summary>
    /// One running client: App started through the plug-in stand-in's host entry, against the
    /// services stand-in opened once in this process.
    /// </summary>
    public class ClientSession
    {
        private static readonly object ServicesLock = new object();
        private static ServiceHost[] services;

        public ClientSession()
        {
            OpenServices();
            PluginHost.Start(() => this.App = new App(), new Uri("http://localhost:8731/ClientBin/FriendsShareStuff.Client.xap"));
        }

        public App App { get; private set; }

        public MainPage MainPage
        {
            get { return (MainPage)this.App.RootVisual; }
        }

        /// <summary>
        /// Gets the presenter of the screen shown now.
        /// </summary>
        public T Presenter<T>()
        {
            return this.Run(() => (T)((UserControl)this.MainPage.Content).DataContext);
        }

        /// <summary>
        /// Signs a new user up through the sign-up screen and waits for the file manager.
        /// </summary>
        public static ClientSession SignedUp(string userId)
        {
            ClientSession session = new ClientSession();
            session.Run(() => ((Screens.Login.LoginView)session.MainPage.Content).SignUpLinkClick());
            SignUpViewPresenter presenter = session.Presenter<SignUpViewPresenter>();
            session.Run(() =>
            {
                presenter.UserId = userId;
                presenter.Password = presenter.ConfirmPassword = "secret";
                presenter.NickName = "Nick " + userId;
                presenter.View.CreateAccountButtonClick();
            });
            session.WaitFor(() => session.MainPage.CurrentScreen == Enums.ScreenType.FileManagement);
            return session;
        }

        /// <summary>
        /// Opens the services stand-in in this process, once, and creates a first client of each
        /// service: Mono fills a static cache of contract names without a lock on that first
        /// use, which clients created on several threads at once would otherwise race on.
        /// </summary>
        public static void OpenServices()
        {
            lock (ServicesLock)
            {
                if (services == null)
                {
                    services = FriendsShareStuff.Services.Program.Open(FriendsShareStuff.Services.Program.DefaultBaseAddress);
                    new AdministrationServiceClient().Abort();
                    new FileManagementServiceClient().Abort();
                }
            }
        }

        /// <summary>
        /// Closes the services stand-in while the action runs, so that every call fails, then
        /// opens it anew, empty. The tests therefore run one at a time.
        /// </summary>
        public static void WithoutServices(Action action)
        {
            lock (ServicesLock)
            {
                foreach (ServiceHost host in services)
                {
                    host.Close();
                }

                try
                {
                    action();
                }
                finally
                {
                    services = FriendsShareStuff.Services.Program.Open(FriendsShareStuff.Services.Program.DefaultBaseAddress);
                }
            }
        }

        public static string NewUserId()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        /// <summary>
        /// Uploads a new file from disk and waits until it shows in MyFiles.
        /// </summary>
        public string Upload(FileManagerViewPresenter presenter, string name)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "-" + name);
            File.WriteAllText(path, "Hello, friends.");
            this.Run(() =>
            {
                presenter.SelectedFileInfo = new FileInfo(path);
                presenter.UploadSelectedFile();
            });
            this.WaitFor(() => presenter.MyFiles.Any(file => file.FileName == Path.GetFileName(path)));
            return Path.GetFileName(path);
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
            this.MainPage.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (Action)(() =>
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
        /// Waits, at most 30 seconds, until the condition holds on the UI thread. Service replies
        /// change the lists on other threads, so a read that meets a change is tried again.
        /// </summary>
        public void WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!this.Run(() =>
            {
                try
                {
                    return condition();
                }
                catch (Exception) when (watch.Elapsed < TimeSpan.FromSeconds(30))
                {
                    return false;
                }
            }))
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "Timed out waiting for the client.");
                Thread.Sleep(50);
            }
        }
    }
}
