/*
 * Holds a management cycle's identifier, names, Swedish description and two activity flags,
 * written as a ManagementCycle element; it converts to text as its Name.
 */
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "ManagementCycle")]
    public class ManagementCycleWrapper
    {
        public int ManagementCycleIdentifier;
        public string Name;
        public string SwedishName;
        public string SwedishDescription;
        public bool ActiveForParameters;
        public bool ActiveForPressuresAndImpacts;
        public override string ToString()
        {
            return Name;
        }
    }
}
