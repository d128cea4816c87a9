/*
 * Adds a primary flag and a nullable Value to the inherited unit identifier and name.
 */
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "MeasureUnitValue")]
    public class MeasureUnitValueWrapper : MeasureUnitWrapper
    {
        public bool IsPrimary;
        public double? Value;
    }
}
