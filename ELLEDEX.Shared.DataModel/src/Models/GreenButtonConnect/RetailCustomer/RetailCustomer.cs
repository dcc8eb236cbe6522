using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ELLEDEX.Shared.DataModel.Models.GreenButtonConnect.RetailCustomer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://naesb.org/espi/customer")]
    [XmlRoot(Namespace = "http://naesb.org/espi/customer", IsNullable = false)]
    public class Meter : EndDevice
    {
        private string formNumberField;

        private MeterMultiplier[] meterMultipliersField;

        private uint intervalLengthField;

        private bool intervalLengthFieldSpecified;

        public string formNumber
        {
            get
            {
                return formNumberField;
            }
            set
            {
                formNumberField = value;
            }
        }

        [XmlElement("MeterMultipliers")]
        public MeterMultiplier[] MeterMultipliers
        {
            get
            {
                return meterMultipliersField;
            }
            set
            {
                meterMultipliersField = value;
            }
        }

        public uint intervalLength
        {
            get
            {
                return intervalLengthField;
            }
            set
            {
                intervalLengthField = value;
            }
        }

        [XmlIgnore()]
        public bool intervalLengthSpecified
        {
            get
            {
                return intervalLengthFieldSpecified;
            }
            set
            {
                intervalLengthFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://naesb.org/espi/customer")]
    [XmlRoot(Namespace = "http://naesb.org/espi/customer", IsNullable = false)]
    public class MeterMultiplier : Object
    {
        private string kindField;

        private float valueField;

        private bool valueFieldSpecified;

        public string kind
        {
            get
            {
                return kindField;
            }
            set
            {
                kindField = value;
            }
        }

        public float value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
            }
        }

        [XmlIgnore()]
        public bool valueSpecified
        {
            get
            {
                return valueFieldSpecified;
            }
            set
            {
                valueFieldSpecified = value;
            }
        }
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://naesb.org/espi/customer")]
    [XmlRoot(Namespace = "http://naesb.org/espi/customer", IsNullable = false)]
    public class ProgramDateIdMapping : Object
    {
        private string programDateTypeField;

        private string codeField;

        private string nameField;

        private string noteField;

        public string programDateType
        {
            get
            {
                return programDateTypeField;
            }
            set
            {
                programDateTypeField = value;
            }
        }

        public string code
        {
            get
            {
                return codeField;
            }
            set
            {
                codeField = value;
            }
        }

        public string name
        {
            get
            {
                return nameField;
            }
            set
            {
                nameField = value;
            }
        }

        public string note
        {
            get
            {
                return noteField;
            }
            set
            {
                noteField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://naesb.org/espi/customer")]
    [XmlRoot(Namespace = "http://naesb.org/espi/customer", IsNullable = false)]
    public class ProgramDateIdMappings : IdentifiedObject
    {
        private ProgramDateIdMapping programDateIdMappingField;

        public ProgramDateIdMapping programDateIdMapping
        {
            get
            {
                return programDateIdMappingField;
            }
            set
            {
                programDateIdMappingField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://naesb.org/espi/customer")]
    [XmlRoot(Namespace = "http://naesb.org/espi/customer", IsNullable = false)]
    public class ServiceLocation : WorkLocation
    {
        private string accessMethodField;

        private string siteAccessProblemField;

        private bool needsInspectionField;

        private bool needsInspectionFieldSpecified;

        private UsagePoints[] usagePointsField;

        private string outageBlockField;

        public string accessMethod
        {
            get
            {
                return accessMethodField;
            }
            set
            {
                accessMethodField = value;
            }
        }

        public string siteAccessProblem
        {
            get
            {
                return siteAccessProblemField;
            }
            set
            {
                siteAccessProblemField = value;
            }
        }

        public bool needsInspection
        {
            get
            {
                return needsInspectionField;
            }
            set
            {
                needsInspectionField = value;
            }
        }

        [XmlIgnore()]
        public bool needsInspectionSpecified
        {
            get
            {
                return needsInspectionFieldSpecified;
            }
            set
            {
                needsInspectionFieldSpecified = value;
            }
        }

        [XmlElement("UsagePoints")]
        public UsagePoints[] UsagePoints
        {
            get
            {
                return usagePointsField;
            }
            set
            {
                usagePointsField = value;
            }
        }

        public string outageBlock
        {
            get
            {
                return outageBlockField;
            }
            set
            {
                outageBlockField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://naesb.org/espi/customer")]
    [XmlRoot(Namespace = "http://naesb.org/espi/customer", IsNullable = false)]
    public class UsagePoints : Object
    {
        private UsagePoint[] usagePointField;

        [XmlElement("UsagePoint")]
        public UsagePoint[] UsagePoint
        {
            get
            {
                return usagePointField;
            }
            set
            {
                usagePointField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://naesb.org/espi/customer")]
    [XmlRoot(Namespace = "http://naesb.org/espi/customer", IsNullable = false)]
    public class UsagePoint
    {
        private string valueField;

        [XmlText(DataType = "anyURI")]
        public string Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://naesb.org/espi/customer")]
    [XmlRoot(Namespace = "http://naesb.org/espi/customer", IsNullable = false)]
    [XmlInclude(typeof(ServiceLocation))]
    public class WorkLocation : Location
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://naesb.org/espi/customer")]
    [XmlRoot(Namespace = "http://naesb.org/espi/customer", IsNullable = false)]
    public class ServiceSupplier : OrganisationRole
    {
        private string kindField;

        private string issuerIdentificationNumberField;

        private long effectiveDateField;

        private bool effectiveDateFieldSpecified;

        public string kind
        {
            get
            {
                return kindField;
            }
            set
            {
                kindField = value;
            }
        }

        public string issuerIdentificationNumber
        {
            get
            {
                return issuerIdentificationNumberField;
            }
            set
            {
                issuerIdentificationNumberField = value;
            }
        }

        public long effectiveDate
        {
            get
            {
                return effectiveDateField;
            }
            set
            {
                effectiveDateField = value;
            }
        }

        [XmlIgnore()]
        public bool effectiveDateSpecified
        {
            get
            {
                return effectiveDateFieldSpecified;
            }
            set
            {
                effectiveDateFieldSpecified = value;
            }
        }
    }
}
