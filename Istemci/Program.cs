/*
 * Requests product 1 asynchronously and prints its name and price, or the error, when the reply
 * arrives.
 */
using System;
using System.Threading;
using Istemci.AdvService;

namespace Istemci
{
    class Program
    {
        static void Main(string[] args)
        {
            AdventureSrvClient proxy = new AdventureSrvClient("AdvTcpEndPoint");
            proxy.UrunBulCompleted += new EventHandler<UrunBulCompletedEventArgs>(proxy_UrunBulCompleted);
            proxy.UrunBulAsync(1);

            // Keeps Main running about ten seconds so the asynchronous reply can be printed.
            for (int i = 0; i < 10; i++)
            {
                Console.WriteLine("...");
                Thread.Sleep(1000);
            }
        }
        
        static void proxy_UrunBulCompleted(object sender, UrunBulCompletedEventArgs e)
        {
            // Reading e.Result when Error is set would throw, so the error is checked first.
            if (e.Error != null)
                Console.WriteLine("Hata: " + e.Error.Message);
            else
                Console.WriteLine(e.Result.Ad + " " + e.Result.Fiyat.ToString("C2"));
        }

    }
}
