/*
 * Describes a water found near a point. PointWaterWrapper carries its identifiers, coordinates,
 * municipalities, sub-basins and basin, and can nest a further PointWaterWrapper as its report
 * unit. SubBasinWater adds an order number and can be built from an existing PointWaterWrapper by
 * copying each field across.
 */
namespace WaterCharacteristics.APIServices.Common
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Contains information about an nearby water.
    /// </summary>
    [XmlType(TypeName = "SubBasinWater")]
    public class SubBasinWater : PointWaterWrapper
    {
        /// <summary>
        /// Neither constructor sets this, so it stays 0 until it is assigned.
        /// </summary>
        public int SubBasinOrderForEUCD;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances when reading
        /// XML.
        /// </summary>
        public SubBasinWater()
        {
        }

        /// <summary>
        /// Copies field by field. The lists and ReportUnit are references, so the new object shares
        /// them with w. A field added to PointWaterWrapper must also be copied here, or it stays at
        /// its default. A null w throws.
        /// </summary>
        public SubBasinWater(PointWaterWrapper w)
        {
            Name = w.Name;
            SwedishName = w.SwedishName;
            RSTID = w.RSTID;
            VYID = w.VYID;
            EU_CD = w.EU_CD;
            MS_CD = w.MS_CD;
            UUID = w.UUID;
            LineCode = w.LineCode;
            SurfaceCode = w.SurfaceCode;
            XCoordinate = w.XCoordinate;
            YCoordinate = w.YCoordinate;
            CoordinateFormat = w.CoordinateFormat;
            WaterCategory = w.WaterCategory;
            URL = w.URL;
            Municipalites = w.Municipalites;
            ResponsibleCountyCode = w.ResponsibleCountyCode;
            ResponsibleCountyName = w.ResponsibleCountyName;
            SubBasins = w.SubBasins;
            BasinEUID = w.BasinEUID;
            BasinName = w.BasinName;
            Version = w.Version;
            WaterKind = w.WaterKind;
            ReportUnit = w.ReportUnit;
        }
    }

    public class PointMunicipalityWrapper
    {
        public string MunicipalityCode;

        public string MunicipalityName;

        public string CountyCode;

        public string CountyName;
    }

    /// <summary>
    /// Contains information about an nearby water.
    /// </summary>
    public class PointWaterWrapper
    {
        /// <summary>
        /// Name of the water.
        /// </summary>
        public string Name;

        /// <summary>
        /// Swedish name of the water.
        /// </summary>
        public string SwedishName;
        public string RSTID;
        public string VYID;
        public string EU_CD;
        public string MS_CD;
        public string UUID;
        public int? LineCode;
        public int? SurfaceCode;
        public string XCoordinate;
        public string YCoordinate;
        public string CoordinateFormat;
        public string WaterCategory;
        public string URL;

        /// <summary>
        /// The XML element is spelled Municipalities, while the field keeps the name Municipalites.
        /// </summary>
        [XmlArray("Municipalities")]
        [XmlArrayItem("Municipality")]
        public List<PointMunicipalityWrapper> Municipalites;

        public string ResponsibleCountyCode;

        public string ResponsibleCountyName;

        [XmlArray("SubBasins")]
        [XmlArrayItem("SubBasin")]
        public List<PointSubBasin> SubBasins;

        public string BasinEUID;

        public string BasinName;
        
        public string Version;
        
        public string WaterKind;

        /// <summary>
        /// Same type as the enclosing class, so report units can nest to any depth.
        /// </summary>
        [XmlElement("ReportUnit")]
        public PointWaterWrapper ReportUnit;
    }

    public class PointSubBasin
    {
        public string EUID;

        public string Name;
    }

}
