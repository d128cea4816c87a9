/*
 * Holds a measure work flag's identifier, English and Swedish names and Swedish description; it
 * converts to text as its Name, or null when unset.
 */
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "MeasureWorkFlag")]
    public class MeasureWorkFlagWrapper
    {
        public int MeasureWorkFlagIdentifier;
        public string Name;
        public string SwedishName;
        public string SwedishDescription;

        public override string ToString()
        {
            return Name;
        }
    }
}
