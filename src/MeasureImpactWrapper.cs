/*
 * Holds an impact's identifier and name, serialized as an Impact element.
 */
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "Impact")]
    public class MeasureImpactWrapper
    {
        public int MeasureImpactIdentifier;
        public string Name;
    }
}
