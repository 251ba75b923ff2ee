// Stand-in for the Silverlight plug-in's runtime (not Silverlight itself): the host object and
// the plug-in's own part, which loads an application on a UI thread that runs a Dispatcher.
namespace System.Windows.Interop
{
    using System.Threading;
    using System.Windows.Threading;

    /// <summary>
    /// Stand-in for Silverlight's SilverlightHost.
    /// </summary>
    public class SilverlightHost
    {
        /// <summary>
        /// Gets the address of the application's .xap file.
        /// </summary>
        public Uri Source { get; internal set; }
    }

    /// <summary>
    /// Does what the plug-in does for an application.
    /// </summary>
    public static class PluginHost
    {
        /// <summary>
        /// Starts a UI thread that runs a Dispatcher, creates the application there, sets
        /// Host.Source to the .xap's address and raises Startup.
        /// </summary>
        /// <param name="createApplication">Creates the application.</param>
        /// <param name="xapSource">Address of the application's .xap file.</param>
        /// <returns>The UI thread's Dispatcher, once Startup has run.</returns>
        public static Dispatcher Start(Func<Application> createApplication, Uri xapSource)
        {
            Dispatcher dispatcher = null;
            ManualResetEvent started = new ManualResetEvent(false);
            Thread uiThread = new Thread(() =>
            {
                dispatcher = Dispatcher.CurrentDispatcher;
                SynchronizationContext.SetSynchronizationContext(new UIThreadSynchronizationContext(dispatcher));
                Application application = createApplication();
                application.Host.Source = xapSource;
                application.RaiseStartup();
                started.Set();
                Dispatcher.Run();
            });
            uiThread.IsBackground = true;
            uiThread.Start();
            started.WaitOne();
            return dispatcher;
        }

        /// <summary>
        /// Hands posted work, such as service replies, to the UI thread, as Silverlight does.
        /// Mono's DispatcherSynchronizationContext is not implemented.
        /// </summary>
        private class UIThreadSynchronizationContext : SynchronizationContext
        {
            private readonly Dispatcher dispatcher;

            public UIThreadSynchronizationContext(Dispatcher dispatcher)
            {
                this.dispatcher = dispatcher;
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                this.dispatcher.BeginInvoke(DispatcherPriority.Normal, d, state);
            }
        }
    }
}
