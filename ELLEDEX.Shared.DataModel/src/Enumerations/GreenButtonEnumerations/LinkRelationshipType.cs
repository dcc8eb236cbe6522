/*
 * Link relations whose XmlEnum names make XmlSerializer write and read the lowercase texts up,
 * self and related instead of the member names.
 */
using System.Xml.Serialization;

namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    public enum LinkRelationshipType
    {
        [XmlEnum(Name = "up")]
        Up = 1,

        [XmlEnum(Name = "self")]
        Self=2,
        
        [XmlEnum(Name = "related")]
        Related=3
    }
}
