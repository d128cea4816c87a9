namespace WaterCharacteristics.APIServices.Common
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents data about monitoringstation.
    /// </summary>
    [XmlType(TypeName = "MonitoringStation")]
    public class MonitoringStationWrapper
    {
        /// <summary>
        /// Main receiving water.
        /// </summary>
        public List<ConnectedWaters> MainWaters { get; set; }
        
        /// <summary>
        /// Name of the monitoring station.
        /// </summary>
        public string Name;
        
        /// <summary>
        /// The EUCD of the monitoring station.
        /// </summary>
        public string EUCD;

        /// <summary>
        /// X Coordinate.
        /// </summary>
        public string XCoordinate;

        /// <summary>
        /// Y Coordinate.
        /// </summary>
        public string YCoordinate;

        /// <summary>
        /// Coordinate format.
        /// </summary>
        public string CoordinateFormat;

        /// <summary>
        /// Water Category
        /// </summary>
        public string WaterCategory;

        /// <summary>
        /// Indicates whether the monitoring station is active.
        /// </summary>
        public bool? IsActive;

        /// <summary>
        /// StartYear and EndYear are nullable, so XmlSerializer leaves the element out when no year
        /// is known instead of writing zero.
        /// </summary>
        public int? StartYear;

        public int? EndYear;   
    }

    /// <summary>
    /// ConnectedWaters pairs a water with a management cycle. Both ids are plain ints, so an unset
    /// pair serializes as zero rather than being omitted.
    /// </summary>
    public class ConnectedWaters
    {

        /// <summary>
        /// WaterID
        /// </summary>
        public int WaterID { get; set; }
        
        /// <summary>
        /// ManagementCycleID
        /// </summary>
        public int ManagementCycleID { get; set; }
    }
}
