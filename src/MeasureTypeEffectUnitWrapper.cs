/*
 * Holds only the name of an effect unit, written as an EffectUnit element.
 */
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "EffectUnit")]
    public class MeasureTypeEffectUnitWrapper
    {
        public string Name;
    }
}
