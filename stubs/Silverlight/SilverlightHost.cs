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
        /// Host.Source to the .xap's address and raises Startup; returns once Startup has run.
        /// </summary>
        /// <param name="createApplication">Creates the application.</param>
        /// <param name="xapSource">Address of the application's .xap file.</param>
        public static void Start(Func<Application> createApplication, Uri xapSource)
        {
            ManualResetEvent started = new ManualResetEvent(false);
            Thread uiThread = new Thread(() =>
            {
                Application application = createApplication();
                application.Host.Source = xapSource;
                application.RaiseStartup();
                started.Set();

                // Mono's Dispatcher.Run shares one frame between threads; a frame of its own
                // lets several applications run side by side.
                Dispatcher.PushFrame(new DispatcherFrame());
            });
            uiThread.IsBackground = true;
            uiThread.Start();
            started.WaitOne();
        }
    }
}
