/*
 * Holds a unit's identifier and name, written as a Unit element.
 */
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "Unit")]
    public class MeasureUnitWrapper
    {
        public int MeasureUnitIdentifier;
        public string Name;
    }
}
