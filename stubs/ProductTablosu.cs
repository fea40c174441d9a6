using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

/// <summary>
/// Stand-in: AdventureWorks veritabanının Production.Product tablosu, bellekte. Satırları Production.Product.txt
/// dosyasından gelir (ilk satır "Kolon:tip" başlıkları, tipler int, nvarchar, money). SQL Server stand-in'i bu satırları
/// okur, Adventure Product Service stand-in'i bunlara ekler ve bunları günceller.
/// </summary>
static class ProductTablosu
{
    public static readonly object Kilit = new object();
    public static readonly Dictionary<string, string> KolonTipleri = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    public static readonly List<Dictionary<string, object>> Satirlar = new List<Dictionary<string, object>>();

    public static void Yukle(string dosya)
    {
        string[] satirlar = File.ReadAllLines(dosya);
        string[][] kolonlar = satirlar[0].Split(';').Select(k => k.Split(':')).ToArray();

        foreach (string[] kolon in kolonlar)
            KolonTipleri[kolon[0]] = kolon[1];

        foreach (string satir in satirlar.Skip(1).Where(s => s.Trim().Length > 0))
        {
            string[] degerler = satir.Split(';');
            Dictionary<string, object> kayit = YeniKayit();

            for (int i = 0; i < kolonlar.Length; i++)
                kayit[kolonlar[i][0]] = DegerCevir(kolonlar[i][1], degerler[i]);

            Satirlar.Add(kayit);
        }
    }

    public static Dictionary<string, object> YeniKayit()
    {
        return new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
    }

    static object DegerCevir(string tip, string deger)
    {
        switch (tip)
        {
            case "int": return int.Parse(deger, CultureInfo.InvariantCulture);
            case "money": return decimal.Parse(deger, CultureInfo.InvariantCulture);
            default: return deger;
        }
    }
}
