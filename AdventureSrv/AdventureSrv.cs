using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading;

/// <summary>
/// Türü hem client-side hem de server-side olarak WCF'te ortak olarak kullanılacak.
/// </summary>
[DataContract]
class Urun
{
    [DataMember]
    public string Ad;
    [DataMember]
    public double Fiyat;
}

[ServiceContract]
interface IAdventureSrv
{
    /// <summary>
    /// Üründe (Production.Product) id (ProductId) bilgisini alıp, ürünle ilgili isim ve fiyattan oluşan
    /// bir Urun (Name, ListPrice) nesnesi dönecek; ürün bulunamazsa null döner.
    /// </summary>
    [OperationContract]
    Urun UrunBul(int id);

    /// <summary>
    /// Gelen dizi (array) içerisindeki tüm sayıların toplamını dönecek.
    /// </summary>
    [OperationContract]
    double Topla(double[] sayilar);

    /// <summary>
    /// Alt ve üst sınır arasındaki fark kadar, 0 ile 1 arasında rastgele üretilmiş sayılardan
    /// oluşan bir List&lt;double&gt; dönecek.
    /// </summary>
    [OperationContract]
    List<double> RastgeleSayilar(int baslangic, int bitis);

    /// <summary>
    /// Bir HashTable oluşturup, anahtar ve değer bilgisi (Key, value) olarak 3 tane sabit isim dönecek.
    /// </summary>
    [OperationContract]
    Hashtable Isimler();
}

/// <summary>
/// The reply of every UrunBul call waits an extra 4 seconds after the query, even when no row is
/// found; Istemci's 10-second loop and its test expect the result well within that window.
/// </summary>
internal class AdventureSrv : IAdventureSrv
{
    public Urun UrunBul(int id)
    {
        Urun model = null;

        using (SqlConnection con = new SqlConnection("data source=.;database=AdventureWorks;integrated security=SSPI"))
        {
            // The id goes in as a parameter. Only the first row read is used, and no row leaves
            // model null.
            SqlCommand cmd = new SqlCommand("Select Name,ListPrice From Production.Product Where ProductId=@PrdId", con);
            cmd.Parameters.AddWithValue("@PrdId", id);
            con.Open();

            SqlDataReader reader = cmd.ExecuteReader();

            if (reader.Read())
                model = new Urun() { Ad = reader["Name"].ToString(), Fiyat = Convert.ToDouble(reader["ListPrice"]) };

            reader.Close();
        }

        Thread.Sleep(4000);
        return model;
    }

    public double Topla(double[] sayilar)
    {
        // An empty array gives 0; a null array throws from Sum.
        return sayilar.Sum();
    }

    public List<double> RastgeleSayilar(int baslangic, int bitis)
    {
        List<double> liste = new List<double>();
        Random rnd = new Random();

        // Gives bitis - baslangic values, each at least 0 and below 1; (3, 8) gives 5. If bitis is
        // not above baslangic, the list is empty and no error is raised.
        for (int i = baslangic; i < bitis; i++)
            liste.Add(rnd.NextDouble());

        return liste;
    }

    public Hashtable Isimler()
    {
        return new Hashtable()
        {
            {1001, "Ayse"}, {1002, "Mehmet"}, {1005, "Deniz"}
        };
    }
}
