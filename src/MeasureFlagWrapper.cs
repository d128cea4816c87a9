/*
 * Holds a measure flag's identifier, English and Swedish names and Swedish description; ToString
 * returns Name, which is null when unset.
 */
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "MeasureFlag")]
    public class MeasureFlagWrapper
    {
        public int MeasureFlagIdentifier;
        public string Name;
        public string SwedishName;
        public string SwedishDescription;

        public override string ToString()
        {
            return Name;
        }
    }
}
