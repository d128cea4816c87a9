/*
 * Holds a cost field's name, calculating unit and help text, as a CostField element.
 */
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "CostField")]
    public class MeasureTypeCostFieldWrapper
    {
        public string Name;
        public MeasureUnitWrapper CalculatingUnit;
        public string HelpText;
    }
}
