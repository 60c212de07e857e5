using System;
using System.ServiceModel;
using System.Threading;

namespace WCF_Ixdato
{
    /// <summary>
    /// Self-hosted start: the endpoints of WCF_Ixdato.Service come from App.config.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            SentryInitializer.Initialize();
            var host = new ServiceHost(typeof(Service));
            host.Open();
            foreach (var endpoint in host.Description.Endpoints)
            {
                Console.WriteLine("Escuchando en " + endpoint.Address);
            }
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
