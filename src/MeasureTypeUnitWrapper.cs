/*
 * Holds a unit name and whether it is the measure type's primary unit.
 */
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "MeasureTypeUnit")]
    public class MeasureTypeUnitWrapper
    {
        public string Name;
        public bool IsPrimaryUnit;
    }
}
