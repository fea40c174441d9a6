using Istemci.WFSiparisServisi;

/// <summary>
/// Stand-in: sipariş servisi UrunSiparisServisi yerine geçer. Gelen siparişi alır ve siparişin bilgilerinden
/// oluşan bir cevap döner.
/// </summary>
class SiparisServisi : UrunSiparisServisi
{
    public string SiparisVer(UrunBilgisi urun)
    {
        return string.Format("Sipariş alındı: {0} kodlu üründen {1} adet, {2:dd.MM.yyyy} tarihli.", urun.UrunKodu, urun.Adet, urun.SiparisTarihi);
    }
}
