namespace WaterCharacteristics.APIServices.Common
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents data about Water.
    /// </summary>
    [XmlType(TypeName = "Water")]
    public class WaterWrapper
    {
        /// <summary>
        /// Water Name
        /// </summary>
        public string Name;

        /// <summary>
        /// Water SwedishName
        /// </summary>
        public string SwedishName;

        /// <summary>
        /// Water EU_CD
        /// </summary>
        public string EU_CD;

        /// <summary>
        /// Water MS_CD
        /// </summary>
        public string MS_CD;

        /// <summary>
        /// Water UUID
        /// </summary>
        public string UUID;

        /// <summary>
        /// Water LengthKM
        /// </summary>
        public double? LengthKM;

        /// <summary>
        /// Water SurfaceArea KM2
        /// </summary>
        public double? SurfaceAreaKM2;

        /// <summary>
        /// RBD
        /// </summary>
        public string RBD;

        /// <summary>
        /// Water Version
        /// </summary>
        public string Version;

        /// <summary>
        /// Water WaterKind
        /// </summary>
        public string WaterKind;

        /// <summary>
        /// Water Basin
        /// </summary>
        public string Basin;

        /// <summary>
        /// Water SubBasins
        /// </summary>
        [XmlArray("SubBasins")]
        [XmlArrayItem("EU_ID")]
        public List<string> SubBasins;

        /// <summary>
        /// Water Authority
        /// </summary>
        public string Authority;

        /// <summary>
        /// Water Municipalites
        /// </summary>
        [XmlArray("Municipalities")]
        [XmlArrayItem("MunicipalityCode")]
        public List<string> Municipalites;

        /// <summary>
        /// Water ResponsibleCountyCode
        /// </summary>
        public string ResponsibleCountyCode;

        /// <summary>
        /// Water IsReportUnit
        /// </summary>
        public bool IsReportUnit;

        /// <summary>
        /// Water WaterCategory
        /// </summary>
        public string Category;

        /// <summary>
        /// Water WaterCategoryIdentifier
        /// </summary>
        public int WaterCategoryIdentifier;

        /// <summary>
        /// Water LineCode
        /// </summary>
        public int? LineCode;

        /// <summary>
        /// Water SurfaceCode
        /// </summary>
        public int? SurfaceCode;

        /// <summary>
        /// Coordinates
        /// </summary>
        public List<CoordInfoWrapper> Coordinates;

        #region Overrides
        /// <summary>
        /// Returns the name of the Water
        /// </summary>
        /// <returns>String representation of this instance.</returns>
        public override string ToString()
        {
            // ToString returns Name unchanged and can be null. LengthKM and SurfaceAreaKM2 are
            // nullable, so a water normally writes only the measure that applies to it.
            return Name;
        }
        #endregion
    }
}
