/*
 * Holds a funding's name and a comment, written as a Funding element.
 */
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "Funding")]
    public class MeasureTypeFundingWrapper
    {
        public string Name;
        public string Comment;
    }
}
