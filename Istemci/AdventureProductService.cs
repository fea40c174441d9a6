using System;
using System.ServiceModel;

/// <summary>
/// Client side karşı tarafta yazacağımız operasyonlara karşılık gelecek WCF operasyonlarını barındırmaktadır.
/// </summary>
[ServiceContract(Name="Adventure Product Service", Namespace = "http://www.galvivik.com/AdventureProductService", ConfigurationName = "AdventureProductService")]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
public interface AdventureProductService
{
    /// <summary>
    /// Gönderilen ürün bilgisini Adventure DB'sine ekler
    /// </summary>
    /// <param name="urn">Eklenecek ürün</param>
    [OperationContract(Action = "http://www.galvivik.com/AdventureProductService/Adventure_x0020_Product_x0020_Service/UrunEkle", ReplyAction = "http://www.galvivik.com/AdventureProductService/Adventure_x0020_Product_x0020_Service/UrunEkleResponse")]
    void UrunEkle(AdventureLib.Urun urn);


    /// <summary>
    /// Gönderilen ürün bilgisine göre Adventure DB'sinde ilgili ürünü güncelleyerek
    /// sonuç olarak güncellenmiş ürünü döndürür
    /// </summary>
    /// <param name="urn">Güncellenecek ürün</param>
    /// <returns>Güncellenmiş ürün</returns>
    [OperationContract(Action = "http://www.galvivik.com/AdventureProductService/Adventure_x0020_Product_x0020_Service/UrunGuncelle", ReplyAction = "http://www.galvivik.com/AdventureProductService/Adventure_x0020_Product_x0020_Service/UrunGuncelleResponse")]
    AdventureLib.Urun UrunGuncelle(AdventureLib.Urun urn);
}

[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
public class AdventureProductServiceClient : System.ServiceModel.ClientBase<AdventureProductService>, AdventureProductService {
    
    public AdventureProductServiceClient() {
    }
    
    public AdventureProductServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public AdventureProductServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public AdventureProductServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public AdventureProductServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }

    // ---- Gönderilen ürün bilgisini Adventure DB'sine ekler
    public void UrunEkle(AdventureLib.Urun urn) {
        base.Channel.UrunEkle(urn);
    }

    // ---- Gönderilen ürün bilgisine göre Adventure DB'sinde ilgili ürünü güncelleyerek
    // ---- sonuç olarak güncellenmiş ürünü döndürür
    public AdventureLib.Urun UrunGuncelle(AdventureLib.Urun urn) {
        return base.Channel.UrunGuncelle(urn);
    }
}
