/*
 * Tests the product and order services through the client's proxies built from default
 * configuration. One test adds a product through the product service and finds it through the
 * backend's lookup, showing the two read the same product rows. The "Sunucular" collection keeps
 * the processes running for these tests.
 */
using System;
using Istemci.AdvService;
using Istemci.WFSiparisServisi;
using Xunit;

/// <summary>
/// Adventure Product Service ve sipariş servisi, istemcinin proxy'leri ve App.config'i üzerinden.
/// </summary>
[Collection("Sunucular")]
public class StandInServisTestleri
{
    [Fact]
    public void UrunEkleninceArkaUcUrunuBulur()
    {
        new AdventureProductServiceClient().UrunEkle(new AdventureLib.Urun() { Id = 9001, Ad = "Touring Tire", Fiyat = 28.99 });

        // The backend is reached over its TCP endpoint, not the product service, so this checks
        // the shared data.
        Istemci.AdvService.Urun bulunan = new AdventureSrvClient("AdvTcpEndPoint").UrunBul(9001);

        Assert.Equal("Touring Tire", bulunan.Ad);
        Assert.Equal(28.99, bulunan.Fiyat);
    }

    [Fact]
    public void UrunGuncelleGuncellenmisUrunuYoksaNullDoner()
    {
        AdventureProductServiceClient proxy = new AdventureProductServiceClient();
        // Updating id 709 must return the changed values; an id with no row gives null.
        AdventureLib.Urun guncel = proxy.UrunGuncelle(new AdventureLib.Urun() { Id = 709, Ad = "Mountain Bike Socks, L", Fiyat = 10.5 });

        Assert.Equal(709, guncel.Id);
        Assert.Equal("Mountain Bike Socks, L", guncel.Ad);
        Assert.Equal(10.5, guncel.Fiyat);
        Assert.Null(proxy.UrunGuncelle(new AdventureLib.Urun() { Id = 123456, Ad = "Yok" }));
    }

    [Fact]
    public void SiparisVerSiparisinBilgileriyleCevapVerir()
    {
        string cevap = new UrunSiparisServisiClient().SiparisVer(new UrunBilgisi() { UrunKodu = "BK-M82S-38", Adet = 3, SiparisTarihi = new DateTime(2026, 12, 11) });

        // Only the product code and the quantity text are asserted; the date's format is not
        // checked.
        Assert.Contains("BK-M82S-38", cevap);
        Assert.Contains("3 adet", cevap);
    }
}
