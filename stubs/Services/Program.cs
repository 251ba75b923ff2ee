// Stand-in for the two web services (not the real servers): hosts AdministrationService and
// FileManagementService in memory with Mono's ServiceHost on basicHttpBinding.
namespace FriendsShareStuff.Services
{
    using System;
    using System.ServiceModel;
    using System.Threading;

    /// <summary>
    /// Starts the services at the client's addresses, or under the base address given.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The base address of src/ServiceReferences.ClientConfig.
        /// </summary>
        public const string DefaultBaseAddress = "http://localhost:8731/Services/";

        /// <summary>
        /// Opens both services under a base address.
        /// </summary>
        /// <param name="baseAddress">Base address, ending in a slash.</param>
        /// <returns>The two open hosts.</returns>
        public static ServiceHost[] Open(string baseAddress)
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            ServiceHost administration = new ServiceHost(new AdministrationService());
            administration.AddServiceEndpoint(typeof(IAdministrationService), binding, baseAddress + "AdministrationService.svc");
            ServiceHost fileManagement = new ServiceHost(new FileManagementService());
            fileManagement.AddServiceEndpoint(typeof(IFileManagementService), binding, baseAddress + "FileManagementService.svc");
            administration.Open();
            fileManagement.Open();
            return new ServiceHost[] { administration, fileManagement };
        }

        public static void Main(string[] args)
        {
            Open(args.Length > 0 ? args[0] : DefaultBaseAddress);
            Console.WriteLine("Services are running; stop with Ctrl+C.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
