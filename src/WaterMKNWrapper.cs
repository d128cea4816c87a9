namespace WaterCharacteristics.APIServices.Common
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents data about WaterMKN.
    /// </summary>
    [XmlType(TypeName = "WaterMKN")]
    public class WaterMKNWrapper
    {
        #region Information about waters
        
        /// <summary>
        /// EU_CD
        /// </summary>
        public string EU_CD;

        /// <summary>
        /// MS_CD
        /// </summary>
        public string MS_CD;

        /// <summary>
        /// UUID
        /// </summary>
        public string UUID;

        /// <summary>
        /// Name of the water object.
        /// </summary>
        public string Name;
        
        /// <summary>
        /// List of Municipalities where the water are located.
        /// Can contain up to two municipalities, where the second one is optional if the water spans two municipalities.
        /// At least one is required.
        /// </summary>
        [XmlArray("Municipalities")]
        [XmlArrayItem("Municipality")]
        public List<ItemWrapper> Municipalites;
        
        /// <summary>
        /// Name of the watercategory.
        /// </summary>
        public string WaterCategory;
        
        /// <summary>
        /// A URL to the page on the targetsite that the water relates to.
        /// </summary>
        public string WaterURL;
        
        /// <summary>
        /// Swedish name of the watercategory.
        /// </summary>
        public string WaterCategorySwedishName;
        #endregion
        
        /// <summary>
        /// MKN Version.
        /// </summary>
        public ParameterVersionWrapper Version;
        
        /// <summary>
        /// List of sections
        /// </summary>
        [XmlArray("MKNSections")]
        [XmlArrayItem("MKNSection")]
        public List<MKNSectionWrapper> Sections = new List<MKNSectionWrapper>();
    }
}
