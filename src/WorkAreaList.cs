namespace WaterCharacteristics.APIServices.Common
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Contains a list of all types of workArea or similar.
    /// </summary>
    [XmlType(TypeName = "WorkAreas")]
    public class WorkAreaList
    {
        /// <summary>
        /// None of these lists is initialized, and the getters do not create them, so a category
        /// left unset is omitted from the XML and callers must null-check before adding.
        /// </summary>
        private List<WorkAreaWrapper> _subUnits, _operationalAreas, _waterCouncils, _measuresAreas, _unTyped;

        /// <summary>
        /// All workareas of the type Remissområde. SE_SubUnit2008.
        /// </summary>
        [XmlArray("SubUnits")]
        [XmlArrayItem("SubUnit")]
        public List<WorkAreaWrapper> SubUnits
        {
            // SubUnits can be null when read; the same applies to each of the sibling properties
            // below.
            get { return _subUnits; }
            set { _subUnits = value; }
        }

        /// <summary>
        /// All workareas of the type Bedömningsområde. SE_OperationalArea2008.
        /// </summary>
        [XmlArray("OperationalAreas")]
        [XmlArrayItem("OperationalArea")]
        public List<WorkAreaWrapper> OperationalAreas
        {
            get { return _operationalAreas; }
            set { _operationalAreas = value; }
        }
        /// <summary>
        /// All workareas of the type Vattenråd. SE_WaterCouncil2008.
        /// </summary>
        [XmlArray("WaterCouncils")]
        [XmlArrayItem("WaterCouncil")]
        public List<WorkAreaWrapper> WaterCouncils
        {
            get { return _waterCouncils; }
            set { _waterCouncils = value; }
        }
        /// <summary>
        /// All workareas of the type Åtgärdsområde. SE_MeasuresArea2008.
        /// </summary>
        [XmlArray("MeasuresAreas")]
        [XmlArrayItem("MeasuresArea")]
        public List<WorkAreaWrapper> MeasuresAreas
        {
            get { return _measuresAreas; }
            set { _measuresAreas = value; }
        }
        /// <summary>
        /// All workareas that doesn't have a type.
        /// </summary>
        [XmlArray("UnTypedWorkAreas")]
        [XmlArrayItem("WorkArea")]
        public List<WorkAreaWrapper> UnTyped
        {
            // UnTyped holds work areas that have no type, each serialized as a WorkArea item.
            get { return _unTyped; }
            set { _unTyped = value; }
        }
    }
}
