namespace ELLEDEX.Shared.DataModel.Models.GreenButtonConnect.RetailCustomer {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetContainer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EndDevice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Meter))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://naesb.org/espi/customer")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://naesb.org/espi/customer", IsNullable=false)]
    public class Asset : IdentifiedObject {
        
        private string typeField;
        
        private string utcNumberField;
        
        private string serialNumberField;
        
        private string lotNumberField;
        
        private long purchasePriceField;
        
        private bool purchasePriceFieldSpecified;
        
        private bool criticalField;
        
        private bool criticalFieldSpecified;
        
        private ElectronicAddress electronicAddressField;
        
        private LifecycleDate lifecycleField;
        
        private AcceptanceTest acceptanceTestField;
        
        private string initialConditionField;
        
        private string initialLossOfLifeField;
        
        private Status statusField;

        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        public string utcNumber {
            get {
                return this.utcNumberField;
            }
            set {
                this.utcNumberField = value;
            }
        }

        public string serialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }

        public string lotNumber {
            get {
                return this.lotNumberField;
            }
            set {
                this.lotNumberField = value;
            }
        }

        public long purchasePrice {
            get {
                return this.purchasePriceField;
            }
            set {
                this.purchasePriceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool purchasePriceSpecified {
            get {
                return this.purchasePriceFieldSpecified;
            }
            set {
                this.purchasePriceFieldSpecified = value;
            }
        }

        public bool critical {
            get {
                return this.criticalField;
            }
            set {
                this.criticalField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool criticalSpecified {
            get {
                return this.criticalFieldSpecified;
            }
            set {
                this.criticalFieldSpecified = value;
            }
        }

        public ElectronicAddress electronicAddress {
            get {
                return this.electronicAddressField;
            }
            set {
                this.electronicAddressField = value;
            }
        }

        public LifecycleDate lifecycle {
            get {
                return this.lifecycleField;
            }
            set {
                this.lifecycleField = value;
            }
        }

        public AcceptanceTest acceptanceTest {
            get {
                return this.acceptanceTestField;
            }
            set {
                this.acceptanceTestField = value;
            }
        }

        public string initialCondition {
            get {
                return this.initialConditionField;
            }
            set {
                this.initialConditionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string initialLossOfLife {
            get {
                return this.initialLossOfLifeField;
            }
            set {
                this.initialLossOfLifeField = value;
            }
        }

        public Status status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
}
