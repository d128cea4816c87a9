/*
 * Holds a synergetic effect's name, a PositiveOrNegative value and a comment, as a
 * SynergeticEffect element.
 */
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "SynergeticEffect")]
    public class MeasureTypeSynergeticEffectWrapper
    {
        public string Name;
        public PositiveOrNegative PositiveOrNegative;
        public string Comment;
    }
}
