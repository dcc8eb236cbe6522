using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace ELLEDEX.Shared.DataModel.Models.GreenButtonConnect.RetailCustomer
{
    /// <summary>
    /// The base of the identified customer objects. Only its name is used.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://naesb.org/espi/customer")]
    public class IdentifiedObject
    {
    }

    /// <summary>
    /// An asset that holds other assets. Only its name is used.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://naesb.org/espi/customer")]
    public class AssetContainer : Asset
    {
    }

    /// <summary>
    /// A device at the end of the network, such as a meter. Only its name is used.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://naesb.org/espi/customer")]
    public class EndDevice : AssetContainer
    {
    }

    /// <summary>
    /// A place where assets or work are. Only its name is used.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://naesb.org/espi/customer")]
    public class Location : IdentifiedObject
    {
    }

    /// <summary>
    /// A role that an organisation plays. Only its name is used.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://naesb.org/espi/customer")]
    public class OrganisationRole : IdentifiedObject
    {
    }

    /// <summary>
    /// The electronic address of an asset. Only its name is used.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://naesb.org/espi/customer")]
    public class ElectronicAddress
    {
    }

    /// <summary>
    /// The dates in the life of an asset. Only its name is used.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://naesb.org/espi/customer")]
    public class LifecycleDate
    {
    }

    /// <summary>
    /// The acceptance test of an asset. Only its name is used.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://naesb.org/espi/customer")]
    public class AcceptanceTest
    {
    }

    /// <summary>
    /// The status of an asset. Only its name is used.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://naesb.org/espi/customer")]
    public class Status
    {
    }
}
