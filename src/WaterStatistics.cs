namespace WaterCharacteristics.APIServices.Common
{
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents fully flushed data about waters.
    /// </summary>
    public class WaterStatistics
    {
        /// <summary>
        /// The municipality code.
        /// </summary>
        [XmlAttribute]
        public string municipalitycode;

        /// <summary>
        /// The municipality name.
        /// </summary>
        [XmlAttribute]
        public string municipalityname;

        /// <summary>
        /// The county code.
        /// </summary>
        [XmlAttribute]
        public string countycode;

        /// <summary>
        /// The county name.
        /// </summary>
        [XmlAttribute]
        public string countyname;

        /// <summary>
        /// The basin/sub-basin/RBD id.
        /// </summary>
        [XmlAttribute]
        public string basin;

        /// <summary>
        /// The basin/sub-basin/RBD name.
        /// </summary>
        [XmlAttribute]
        public string basinname;

        /// <summary>
        /// The workarea id.
        /// </summary>
        [XmlAttribute]
        public string workarea;

        /// <summary>
        /// The workarea name.
        /// </summary>
        [XmlAttribute]
        public string workareaname;

        /// <summary>
        /// A list of watercategories and their associated data.
        /// </summary>
        public List<WaterCategory> WaterCategories = new List<WaterCategory>();
    }
}
