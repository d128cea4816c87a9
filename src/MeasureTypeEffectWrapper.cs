/*
 * Describes a measure type's effect: its name, an UpOrDown string, effect and calculating units,
 * cost efficiency and texts.
 */
using System;
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "Effect")]
    public class MeasureTypeEffectWrapper
    {
        public string Name;
        public String UpOrDown;
        public MeasureTypeEffectUnitWrapper EffectUnit;
        public MeasureUnitWrapper CalculatingUnit;
        /// <summary>
        /// Null when no cost efficiency is given.
        /// </summary>
        public double? CostEfficiency;
        public string CostEfficiencyDescription;
        public string HelpText;
    }
}
