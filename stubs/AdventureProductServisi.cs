using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Stand-in: "Adventure Product Service" yerine geçer. Ürünleri SQL Server stand-in'inin Production.Product
/// satırlarına ekler ve orada günceller; eklenen ürünü AdventureSrv.UrunBul da bulur.
/// </summary>
class AdventureProductServisi : AdventureProductService
{
    public void UrunEkle(AdventureLib.Urun urn)
    {
        Dictionary<string, object> kayit = ProductTablosu.YeniKayit();
        kayit["ProductID"] = urn.Id;
        kayit["Name"] = urn.Ad;
        kayit["ListPrice"] = (decimal)urn.Fiyat;

        lock (ProductTablosu.Kilit)
            ProductTablosu.Satirlar.Add(kayit);
    }

    public AdventureLib.Urun UrunGuncelle(AdventureLib.Urun urn)
    {
        lock (ProductTablosu.Kilit)
        {
            Dictionary<string, object> kayit = ProductTablosu.Satirlar.FirstOrDefault(s => (int)s["ProductID"] == urn.Id);

            if (kayit == null)
                return null;

            kayit["Name"] = urn.Ad;
            kayit["ListPrice"] = (decimal)urn.Fiyat;

            return new AdventureLib.Urun() { Id = (int)kayit["ProductID"], Ad = (string)kayit["Name"], Fiyat = (double)(decimal)kayit["ListPrice"] };
        }
    }
}
