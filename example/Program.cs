namespace FriendsShareStuff.Example
{
    using System;
    using System.Threading;
    using System.Windows.Interop;
    using FriendsShareStuff.Client;

    /// <summary>
    /// Does the plug-in's part: starts App from its .xap address and runs until stopped.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            string xapAddress = args.Length > 0 ? args[0] : "http://localhost:8731/ClientBin/FriendsShareStuff.Client.xap";
            PluginHost.Start(() => new App(), new Uri(xapAddress));
            Console.WriteLine("FriendsShareStuff.Client is running from " + xapAddress + "; stop with Ctrl+C.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
