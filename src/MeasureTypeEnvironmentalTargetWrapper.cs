/*
 * Holds an environmental target's name, a PositiveOrNegative value and a comment, as an
 * EnvironmentalTarget element.
 */
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "EnvironmentalTarget")]
    public class MeasureTypeEnvironmentalTargetWrapper
    {
        public string Name;
        public PositiveOrNegative PositiveOrNegative;
        public string Comment;
    }
}
