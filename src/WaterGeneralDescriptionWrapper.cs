namespace WaterCharacteristics.APIServices.Common
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents data about WaterGeneralDescription.
    /// </summary>
    [XmlType(TypeName = "WaterGeneralDescription")]
    public class WaterGeneralDescriptionWrapper
    {
        /// <summary>
        /// EU_CD of the water the mkn belongs to
        /// </summary>
        public string EU_CD;
        
        /// <summary>
        /// MS_CD of the water the mkn belongs to
        /// </summary>
        public string MS_CD;
        
        /// <summary>
        /// UUID of the water the mkn belongs to
        /// </summary>
        public string UUID;

        /// <summary>
        /// HTML Text
        /// </summary>
        public string HTMLText;
        
        /// <summary>
        /// Date of Last Updated
        /// </summary>
        public string Date;

        /// <summary>
        /// References
        /// </summary>
        public List<ReferenceLibraryItemInfoWrapper> References;
    }
}
