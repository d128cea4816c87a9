/*
 * Holds an impediment's name and a comment, written as an Impediment element.
 */
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "Impediment")]
    public class MeasureTypeImpedimentWrapper
    {
        public string Name;
        public string Comment;
    }
}
