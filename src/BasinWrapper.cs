/*
 * Holds a basin's names, two identifiers and its RBDs, serialized as a Basin element with each
 * RBDs entry written as an RBD element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;


namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "Basin")]
    public class BasinWrapper
    {
        public string Name;
        public string SwedishName;
        public string EU_ID;
        public string SE_ID;
        [XmlArray("RBDs")]
        [XmlArrayItem("RBD")]
        public List<string> RBDs;
    }
}
