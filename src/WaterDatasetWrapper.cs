namespace WaterCharacteristics.APIServices.Common
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents data about waterdataset.
    /// </summary>
    [XmlType(TypeName = "WaterDataset")]
    public class WaterDatasetWrapper
    {
        /// <summary>
        /// Name of the waterdataset.
        /// </summary>
        public string Name;

        /// <summary>
        /// Swedish name of the waterdataset.
        /// </summary>
        public string SwedishName;

        /// <summary>
        /// Is this dataset the default view?
        /// </summary>
        public bool IsDefault;

        /// <summary>
        /// List over report unit options that are part of this dataset.
        /// </summary>
        private List<ReportUnitOptionWrapper> _reportUnitOptions;

        /// <summary>
        /// Gets or sets the report unit options list.
        /// </summary>
        public List<ReportUnitOptionWrapper> ReportUnitOptions
        {
            // The list is created on first read, so callers can add options without a null check,
            // and it serializes as an empty element when no options exist.
            get { return _reportUnitOptions ?? (_reportUnitOptions = new List<ReportUnitOptionWrapper>()); }
            set { _reportUnitOptions = value; }
        }
    }

    /// <summary>
    /// Represents data about ReportUnitOption.
    /// </summary>
    [XmlType(TypeName = "ReportUnitOption")]
    public class ReportUnitOptionWrapper
    {
        /// <summary>
        /// Name of the reportunitoption.
        /// </summary>
        public string Name;

        /// <summary>
        /// Swedish name of the reportunitoption.
        /// </summary>
        public string SwedishName;

        /// <summary>
        /// Is this option the default view?
        /// </summary>
        public bool IsDefault;
    }
}
