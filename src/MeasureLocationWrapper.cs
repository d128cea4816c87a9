/*
 * Holds a location's ID, name, URL and LocationType as strings, serialized as a MeasureLocation
 * element.
 */
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "MeasureLocation")]
    public class MeasureLocationWrapper
    {
        public string ID;
        public string Name;
        public string URL;
        public string LocationType;
    }
}
