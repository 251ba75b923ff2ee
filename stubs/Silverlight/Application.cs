// Stand-in for the Silverlight plug-in's runtime (not Silverlight itself): only the members
// that the client calls, so that its code runs under Mono.
namespace System.Windows
{
    using System.Windows.Interop;
    using System.Windows.Threading;

    /// <summary>
    /// Stand-in for Silverlight's Application: the running application, its host and its root visual.
    /// </summary>
    public class Application
    {
        /// <summary>
        /// Initializes the application and makes it the current one.
        /// </summary>
        public Application()
        {
            Current = this;
            this.Host = new SilverlightHost();
        }

        /// <summary>
        /// Raised by the plug-in once the application is loaded.
        /// </summary>
        public event EventHandler<StartupEventArgs> Startup;

        /// <summary>
        /// Gets the application that runs now.
        /// </summary>
        public static Application Current { get; private set; }

        /// <summary>
        /// Gets the plug-in that hosts the application.
        /// </summary>
        public SilverlightHost Host { get; private set; }

        /// <summary>
        /// Gets or sets the element that the plug-in shows.
        /// </summary>
        public UIElement RootVisual { get; set; }

        /// <summary>
        /// Raises Startup, as the plug-in does.
        /// </summary>
        internal void RaiseStartup()
        {
            if (this.Startup != null)
            {
                this.Startup(this, new StartupEventArgs());
            }
        }
    }

    /// <summary>
    /// Stand-in for Silverlight's StartupEventArgs.
    /// </summary>
    public class StartupEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Stand-in for Silverlight's UIElement: something that can be shown.
    /// </summary>
    public class UIElement
    {
        /// <summary>
        /// Initializes the element on the current thread.
        /// </summary>
        public UIElement()
        {
            this.Dispatcher = Dispatcher.CurrentDispatcher;
        }

        /// <summary>
        /// Gets the Dispatcher of the UI thread that created the element.
        /// </summary>
        public Dispatcher Dispatcher { get; private set; }
    }
}
