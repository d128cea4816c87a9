/*
 * Holds a pressure's identifier and name, serialized as a Pressure element.
 */
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "Pressure")]
    public class MeasurePressureWrapper
    {
        public int MeasurePressureIdentifier;
        public string Name;
    }
}
