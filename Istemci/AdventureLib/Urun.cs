namespace AdventureLib
{
    /// <summary>
    /// Represents a product with details such as name, price, ID, and stock quantity.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "Urun", Namespace = "http://schemas.datacontract.org/2004/07/AdventureLib")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    public class Urun : System.Runtime.Serialization.IExtensibleDataObject
    {
        // ExtensionData property for the Urun class, used for serialization and deserialization.
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        // Fields for the Urun class properties.
        private string AdField;
        private double FiyatField;
        private int IdField;
        private int StokMiktariField;
        
        /// <summary>
        /// Gets or sets the extension data object for serialization and deserialization.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        /// <summary>
        /// Gets or sets the name of the product.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Ad
        {
            get { return this.AdField; }
            set { this.AdField = value; }
        }
        
        /// <summary>
        /// Gets or sets the price of the product.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double Fiyat
        {
            get { return this.FiyatField; }
            set { this.FiyatField = value; }
        }
        
        /// <summary>
        /// Gets or sets the ID of the product.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get { return this.IdField; }
            set { this.IdField = value; }
        }
        
        /// <summary>
        /// Gets or sets the stock quantity of the product.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StokMiktari
        {
            get { return this.StokMiktariField; }
            set { this.StokMiktariField = value; }
        }
    }
}
