namespace Istemci.AdvService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Urun", Namespace="http://schemas.datacontract.org/2004/07/")]
    internal class Urun : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FiyatField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string Ad {
            get {
                return this.AdField;
            }
            set {
                if ((object.ReferenceEquals(this.AdField, value) != true)) {
                    this.AdField = value;
                    this.RaisePropertyChanged("Ad");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal double Fiyat {
            get {
                return this.FiyatField;
            }
            set {
                if ((this.FiyatField.Equals(value) != true)) {
                    this.FiyatField = value;
                    this.RaisePropertyChanged("Fiyat");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}


namespace Istemci.AdvService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AdvService.IAdventureSrv")]
    internal interface IAdventureSrv {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdventureSrv/UrunBul", ReplyAction="http://tempuri.org/IAdventureSrv/UrunBulResponse")]
        Istemci.AdvService.Urun UrunBul(int id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAdventureSrv/UrunBul", ReplyAction="http://tempuri.org/IAdventureSrv/UrunBulResponse")]
        System.IAsyncResult BeginUrunBul(int id, System.AsyncCallback callback, object asyncState);
        
        Istemci.AdvService.Urun EndUrunBul(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdventureSrv/Topla", ReplyAction="http://tempuri.org/IAdventureSrv/ToplaResponse")]
        double Topla(System.Collections.Generic.List<double> sayilar);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAdventureSrv/Topla", ReplyAction="http://tempuri.org/IAdventureSrv/ToplaResponse")]
        System.IAsyncResult BeginTopla(System.Collections.Generic.List<double> sayilar, System.AsyncCallback callback, object asyncState);
        
        double EndTopla(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdventureSrv/RastgeleSayilar", ReplyAction="http://tempuri.org/IAdventureSrv/RastgeleSayilarResponse")]
        System.Collections.Generic.List<double> RastgeleSayilar(int baslangic, int bitis);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAdventureSrv/RastgeleSayilar", ReplyAction="http://tempuri.org/IAdventureSrv/RastgeleSayilarResponse")]
        System.IAsyncResult BeginRastgeleSayilar(int baslangic, int bitis, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<double> EndRastgeleSayilar(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdventureSrv/Isimler", ReplyAction="http://tempuri.org/IAdventureSrv/IsimlerResponse")]
        System.Collections.Hashtable Isimler();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAdventureSrv/Isimler", ReplyAction="http://tempuri.org/IAdventureSrv/IsimlerResponse")]
        System.IAsyncResult BeginIsimler(System.AsyncCallback callback, object asyncState);
        
        System.Collections.Hashtable EndIsimler(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class UrunBulCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public UrunBulCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Istemci.AdvService.Urun Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Istemci.AdvService.Urun)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class ToplaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ToplaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public double Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class RastgeleSayilarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public RastgeleSayilarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.List<double> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<double>)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class IsimlerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public IsimlerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Hashtable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Hashtable)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class AdventureSrvClient : System.ServiceModel.ClientBase<Istemci.AdvService.IAdventureSrv>, Istemci.AdvService.IAdventureSrv {
        
        private BeginOperationDelegate onBeginUrunBulDelegate;
        
        private EndOperationDelegate onEndUrunBulDelegate;
        
        private System.Threading.SendOrPostCallback onUrunBulCompletedDelegate;
        
        private BeginOperationDelegate onBeginToplaDelegate;
        
        private EndOperationDelegate onEndToplaDelegate;
        
        private System.Threading.SendOrPostCallback onToplaCompletedDelegate;
        
        private BeginOperationDelegate onBeginRastgeleSayilarDelegate;
        
        private EndOperationDelegate onEndRastgeleSayilarDelegate;
        
        private System.Threading.SendOrPostCallback onRastgeleSayilarCompletedDelegate;
        
        private BeginOperationDelegate onBeginIsimlerDelegate;
        
        private EndOperationDelegate onEndIsimlerDelegate;
        
        private System.Threading.SendOrPostCallback onIsimlerCompletedDelegate;
        
        public event System.EventHandler<UrunBulCompletedEventArgs> UrunBulCompleted;
        
        public event System.EventHandler<ToplaCompletedEventArgs> ToplaCompleted;
        
        public event System.EventHandler<RastgeleSayilarCompletedEventArgs> RastgeleSayilarCompleted;
        
        public event System.EventHandler<IsimlerCompletedEventArgs> IsimlerCompleted;
        
        public AdventureSrvClient() {
        }
        
        public AdventureSrvClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AdventureSrvClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdventureSrvClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdventureSrvClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Istemci.AdvService.Urun UrunBul(int id) {
            return base.Channel.UrunBul(id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUrunBul(int id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUrunBul(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Istemci.AdvService.Urun EndUrunBul(System.IAsyncResult result) {
            return base.Channel.EndUrunBul(result);
        }
        
        private System.IAsyncResult OnBeginUrunBul(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            return this.BeginUrunBul(id, callback, asyncState);
        }
        
        private object[] OnEndUrunBul(System.IAsyncResult result) {
            Istemci.AdvService.Urun retVal = this.EndUrunBul(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUrunBulCompleted(object state) {
            if ((this.UrunBulCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UrunBulCompleted(this, new UrunBulCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UrunBulAsync(int id) {
            this.UrunBulAsync(id, null);
        }
        
        public void UrunBulAsync(int id, object userState) {
            if ((this.onBeginUrunBulDelegate == null)) {
                this.onBeginUrunBulDelegate = new BeginOperationDelegate(this.OnBeginUrunBul);
            }
            if ((this.onEndUrunBulDelegate == null)) {
                this.onEndUrunBulDelegate = new EndOperationDelegate(this.OnEndUrunBul);
            }
            if ((this.onUrunBulCompletedDelegate == null)) {
                this.onUrunBulCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUrunBulCompleted);
            }
            base.InvokeAsync(this.onBeginUrunBulDelegate, new object[] {
                        id}, this.onEndUrunBulDelegate, this.onUrunBulCompletedDelegate, userState);
        }
        
        public double Topla(System.Collections.Generic.List<double> sayilar) {
            return base.Channel.Topla(sayilar);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTopla(System.Collections.Generic.List<double> sayilar, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTopla(sayilar, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double EndTopla(System.IAsyncResult result) {
            return base.Channel.EndTopla(result);
        }
        
        private System.IAsyncResult OnBeginTopla(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<double> sayilar = ((System.Collections.Generic.List<double>)(inValues[0]));
            return this.BeginTopla(sayilar, callback, asyncState);
        }
        
        private object[] OnEndTopla(System.IAsyncResult result) {
            double retVal = this.EndTopla(result);
            return new object[] {
                    retVal};
        }
        
        private void OnToplaCompleted(object state) {
            if ((this.ToplaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ToplaCompleted(this, new ToplaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ToplaAsync(System.Collections.Generic.List<double> sayilar) {
            this.ToplaAsync(sayilar, null);
        }
        
        public void ToplaAsync(System.Collections.Generic.List<double> sayilar, object userState) {
            if ((this.onBeginToplaDelegate == null)) {
                this.onBeginToplaDelegate = new BeginOperationDelegate(this.OnBeginTopla);
            }
            if ((this.onEndToplaDelegate == null)) {
                this.onEndToplaDelegate = new EndOperationDelegate(this.OnEndTopla);
            }
            if ((this.onToplaCompletedDelegate == null)) {
                this.onToplaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnToplaCompleted);
            }
            base.InvokeAsync(this.onBeginToplaDelegate, new object[] {
                        sayilar}, this.onEndToplaDelegate, this.onToplaCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<double> RastgeleSayilar(int baslangic, int bitis) {
            return base.Channel.RastgeleSayilar(baslangic, bitis);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRastgeleSayilar(int baslangic, int bitis, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRastgeleSayilar(baslangic, bitis, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<double> EndRastgeleSayilar(System.IAsyncResult result) {
            return base.Channel.EndRastgeleSayilar(result);
        }
        
        private System.IAsyncResult OnBeginRastgeleSayilar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int baslangic = ((int)(inValues[0]));
            int bitis = ((int)(inValues[1]));
            return this.BeginRastgeleSayilar(baslangic, bitis, callback, asyncState);
        }
        
        private object[] OnEndRastgeleSayilar(System.IAsyncResult result) {
            System.Collections.Generic.List<double> retVal = this.EndRastgeleSayilar(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRastgeleSayilarCompleted(object state) {
            if ((this.RastgeleSayilarCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RastgeleSayilarCompleted(this, new RastgeleSayilarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RastgeleSayilarAsync(int baslangic, int bitis) {
            this.RastgeleSayilarAsync(baslangic, bitis, null);
        }
        
        public void RastgeleSayilarAsync(int baslangic, int bitis, object userState) {
            if ((this.onBeginRastgeleSayilarDelegate == null)) {
                this.onBeginRastgeleSayilarDelegate = new BeginOperationDelegate(this.OnBeginRastgeleSayilar);
            }
            if ((this.onEndRastgeleSayilarDelegate == null)) {
                this.onEndRastgeleSayilarDelegate = new EndOperationDelegate(this.OnEndRastgeleSayilar);
            }
            if ((this.onRastgeleSayilarCompletedDelegate == null)) {
                this.onRastgeleSayilarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRastgeleSayilarCompleted);
            }
            base.InvokeAsync(this.onBeginRastgeleSayilarDelegate, new object[] {
                        baslangic,
                        bitis}, this.onEndRastgeleSayilarDelegate, this.onRastgeleSayilarCompletedDelegate, userState);
        }
        
        public System.Collections.Hashtable Isimler() {
            return base.Channel.Isimler();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIsimler(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsimler(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Hashtable EndIsimler(System.IAsyncResult result) {
            return base.Channel.EndIsimler(result);
        }
        
        private System.IAsyncResult OnBeginIsimler(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginIsimler(callback, asyncState);
        }
        
        private object[] OnEndIsimler(System.IAsyncResult result) {
            System.Collections.Hashtable retVal = this.EndIsimler(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsimlerCompleted(object state) {
            if ((this.IsimlerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IsimlerCompleted(this, new IsimlerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsimlerAsync() {
            this.IsimlerAsync(null);
        }
        
        public void IsimlerAsync(object userState) {
            if ((this.onBeginIsimlerDelegate == null)) {
                this.onBeginIsimlerDelegate = new BeginOperationDelegate(this.OnBeginIsimler);
            }
            if ((this.onEndIsimlerDelegate == null)) {
                this.onEndIsimlerDelegate = new EndOperationDelegate(this.OnEndIsimler);
            }
            if ((this.onIsimlerCompletedDelegate == null)) {
                this.onIsimlerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsimlerCompleted);
            }
            base.InvokeAsync(this.onBeginIsimlerDelegate, null, this.onEndIsimlerDelegate, this.onIsimlerCompletedDelegate, userState);
        }
    }
}
