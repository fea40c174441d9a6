using System;
using System.Diagnostics;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Istemci.WFSiparisServisi {

        [GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DataContractAttribute(Name="UrunBilgisi", Namespace="http://schemas.datacontract.org/2004/07/WFSiparisKutuphanesi")]
        public class UrunBilgisi : object, IExtensibleDataObject, INotifyPropertyChanged {
            
            [NonSerializedAttribute()]
            private ExtensionDataObject extensionDataField;
            
            [OptionalFieldAttribute()]
            private int AdetField;
            
            [OptionalFieldAttribute()]
            private System.DateTime SiparisTarihiField;
            
            [OptionalFieldAttribute()]
            private string UrunKoduField;
            
            [BrowsableAttribute(false)]
            public ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [DataMemberAttribute()]
            public int Adet {
                get {
                    return this.AdetField;
                }
                set {
                    if ((this.AdetField.Equals(value) != true)) {
                        this.AdetField = value;
                        this.RaisePropertyChanged("Adet");
                    }
                }
            }
            
            [DataMemberAttribute()]
            public System.DateTime SiparisTarihi {
                get {
                    return this.SiparisTarihiField;
                }
                set {
                    if ((this.SiparisTarihiField.Equals(value) != true)) {
                        this.SiparisTarihiField = value;
                        this.RaisePropertyChanged("SiparisTarihi");
                    }
                }
            }
            
            [DataMemberAttribute()]
            public string UrunKodu {
                get {
                    return this.UrunKoduField;
                }
                set {
                    if ((object.ReferenceEquals(this.UrunKoduField, value) != true)) {
                        this.UrunKoduField = value;
                        this.RaisePropertyChanged("UrunKodu");
                    }
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;

            protected void RaisePropertyChanged(string propertyName) {
                PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null))
                    propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        [ServiceContractAttribute(Namespace="http://www.siparis-servis.example/UrunSiparisServisi", ConfigurationName="WFSiparisServisi.UrunSiparisServisi")]
        public interface UrunSiparisServisi {
            
            [OperationContractAttribute(Action="http://www.siparis-servis.example/UrunSiparisServisi/UrunSiparisServisi/SiparisVer", ReplyAction="http://www.siparis-servis.example/UrunSiparisServisi/UrunSiparisServisi/SiparisVerResponse")]
            string SiparisVer(UrunBilgisi urun);
        }
        
        [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        [DebuggerStepThroughAttribute()]
        public class UrunSiparisServisiClient : ClientBase<UrunSiparisServisi>, UrunSiparisServisi {
            
            public UrunSiparisServisiClient() {
            }
            
            public UrunSiparisServisiClient(string endpointConfigurationName) : 
                    base(endpointConfigurationName) {
            }

            public UrunSiparisServisiClient(string endpointConfigurationName, string remoteAddress) : 
                    base(endpointConfigurationName, remoteAddress) {
            }
            
            public UrunSiparisServisiClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                    base(endpointConfigurationName, remoteAddress) {
            }
        
            public UrunSiparisServisiClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                    base(binding, remoteAddress) {
            }

            public string SiparisVer(UrunBilgisi urun) {
                return base.Channel.SiparisVer(urun);
            }
        }
}
