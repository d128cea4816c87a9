/*
 * Describes one classified water for XML output as a Water element: its codes, names and category,
 * the municipalities, counties and sub-basins listed for it, its RBD, Basin and Auth names, and
 * its classification motivations. All members are public fields with no checks.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "Water")]
    public class ClassifiedWaterWrapper
    {
        public string EU_CD;
        public string MS_CD;
        public string UUID;
        public string Name;
        public int WaterCategoryIdentifier;
        public string WaterCategory;
        public string WaterCategorySwedishName;
        [XmlArray("Municipalities")]
        [XmlArrayItem("Municipality")]
        public List<ItemWrapper> Municipalities;
        [XmlArray("Counties")]
        [XmlArrayItem("County")]
        public List<ItemWrapper> Counties;
        public string RBD;
        public string RBDSwedishName;
        public string Basin;
        public string BasinSwedishName;
        [XmlArray("SubBasins")]
        [XmlArrayItem("SubBasinEUID")]
        public List<String> SubBasins;
        public string Auth;
        public string AuthSwedishName;
        public string Country;
        public string WaterURL;
        public string Version;
        [XmlArray("WaterClassificationMotivations")]
        [XmlArrayItem("WaterClassificationMotivation")]
        public List<WaterParameterClassificationWrapper> Motivations = new List<WaterParameterClassificationWrapper>();
    }
}
