namespace WaterCharacteristics.APIServices.Common
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Contains information about a point in the system.
    /// </summary>
    [XmlType(TypeName = "PointInfo")]
    public class PointInfoWrapper
    {
        /// <summary>
        /// Municipality code where the point is located.
        /// </summary>
        public string MunicipalityCode;

        /// <summary>
        /// Municipality name where the point is located.
        /// </summary>
        public string MunicipalityName;

        /// <summary>
        /// County code.
        /// </summary>
        public string CountyCode;

        /// <summary>
        /// County name.
        /// </summary>
        public string CountyName;

        /// <summary>
        /// Subbasin EUID.
        /// </summary>
        public string SubBasinEUID;

        /// <summary>
        /// Subbasin name.
        /// </summary>
        public string SubBasinName;

        /// <summary>
        /// Basin EUID.
        /// </summary>
        public string BasinEUID;

        /// <summary>
        /// Basin name.
        /// </summary>
        public string BasinName;

        /// <summary>
        /// Area(work area) EUID.
        /// </summary>
        public string AreaEUID;

        /// <summary>
        /// Area(work area) name.
        /// </summary>
        public string AreaName;

        /// <summary>
        /// Data about the given coordinate.
        /// </summary>
        [XmlElement("GivenCoordinate")]
        public CoordInfoWrapper GivenCoordinate = new CoordInfoWrapper();

        /// <summary>
        /// List of nearby waters.
        /// </summary>
        [XmlArray("NearbyWaters")]
        [XmlArrayItem("Water")]
        public List<PointWaterWrapper> NearbyWaters = new List<PointWaterWrapper>();

        /// <summary>
        /// SubBasinWater has no initializer, unlike GivenCoordinate and NearbyWaters, so it stays
        /// null and is omitted from the XML until assigned.
        /// </summary>
        public SubBasinWater SubBasinWater;
    }
}
