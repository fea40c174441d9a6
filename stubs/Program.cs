/*
 * Loads product rows, starts the SQL server imitation, opens both services over basic HTTP, prints
 * the prompt and waits for Enter.
 */
using System;
using System.IO;
using System.ServiceModel;

/// <summary>
/// Stand-in'leri başlatan program: SQL Server (TDS, 127.0.0.1:1433, AdventureWorks'ün Production.Product tablosu),
/// Adventure Product Service ve sipariş servisi UrunSiparisServisi. Enter'a basılana kadar çalışır.
/// </summary>
class Program
{
    static void Main(string[] args)
    {
        ProductTablosu.Yukle(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Production.Product.txt"));
        new SqlSunucusu().Baslat();

        using (ServiceHost urunServisi = HostAc(typeof(AdventureProductServisi), typeof(AdventureProductService), "http://localhost:8732/AdventureProductService"))
        using (ServiceHost siparisServisi = HostAc(typeof(SiparisServisi), typeof(Istemci.WFSiparisServisi.UrunSiparisServisi), "http://localhost:8733/UrunSiparisServisi"))
        {
            Console.WriteLine("Stand-in'ler hizmette: SQL Server 127.0.0.1:1433, " + urunServisi.Description.Endpoints[0].Address + ", " + siparisServisi.Description.Endpoints[0].Address);
            Console.WriteLine("Durdurmak için Enter'a basın.");
            Console.ReadLine();
        }
    }

    static ServiceHost HostAc(Type servis, Type sozlesme, string adres)
    {
        ServiceHost host = new ServiceHost(servis);
        host.AddServiceEndpoint(sozlesme, new BasicHttpBinding(), adres);
        host.Open();
        return host;
    }
}
