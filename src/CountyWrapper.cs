/*
 * Holds a county's code, integer identifier, name, country and URL, serialized as a County
 * element.
 */
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "County")]
    public class CountyWrapper
    {
        public string CountyCode;
        public int CountyIdentifier;
        public string Name;
        public string Country;
        public string URL;
    }
}
