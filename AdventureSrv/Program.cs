using System;
using System.ServiceModel;

/// <summary>
/// AdventureSrv servisini App.config'teki net.tcp endpoint'i üzerinden yayınlayan konsol host'u.
/// </summary>
class Program
{
    static void Main(string[] args)
    {
        using (ServiceHost host = new ServiceHost(typeof(AdventureSrv)))
        {
            host.Open();
            // Endpoints[0] is the first endpoint from App.config.
            Console.WriteLine("AdventureSrv hizmette: " + host.Description.Endpoints[0].Address);
            // Sunucular waits for a line containing "Enter" before it runs tests. Keep that word
            // in this text.
            Console.WriteLine("Durdurmak için Enter'a basın.");
            // Blocks until a newline arrives; Sunucular.Dispose sends one to close the host.
            Console.ReadLine();
        }
    }
}
