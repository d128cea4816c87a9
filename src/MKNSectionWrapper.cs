namespace WaterCharacteristics.APIServices.Common
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents data about mkn sections.
    /// </summary>
    public class MKNSectionWrapper
    {
        /// <summary>
        /// Name of the mkn section
        /// </summary>
        public string Name;

        /// <summary>
        /// Swedish name of the mkn section
        /// </summary>
        public string SwedishName;

        /// <summary>
        /// Current status EU code.
        /// </summary>
        public string CurrentStatus;

        /// <summary>
        /// Name of the current status in swedish.
        /// </summary>
        public string CurrentStatusSwedishName;

        /// <summary>
        /// Primary color code of the current environmental status.
        /// </summary>
        public string CurrentStatusColorCode1;

        /// <summary>
        /// Secondary color code of the current environmental status.
        /// </summary>
        public string CurrentStatusColorCode2;

        /// <summary>
        /// Target status EU code.
        /// </summary>
        public string TargetStatus;

        /// <summary>
        /// Name of the target status on swedish.
        /// </summary>
        public string TargetStatusSwedishName;

        /// <summary>
        /// Primary color code of the target environmental status.
        /// </summary>
        public string TargetStatusColorCode1;

        /// <summary>
        /// Secondary color code of the target environmental status. If null, then this is ignored.
        /// </summary>
        public string TargetStatusColorCode2;

        /// <summary>
        /// Motivation text.
        /// </summary>
        public string Motivation;

        /// <summary>
        /// MKNSection type.
        /// </summary>
        public string SectionType;

        /// <summary>
        /// Non priority pollutants.
        /// </summary>
        public List<PollutantWrapper> NonPriorityPollutants;

        /// <summary>
        /// Protected Areas.
        /// </summary>
        [XmlArray("ProtectedAreas")]
        [XmlArrayItem("ProtectedArea")]
        public List<MKNProtectedAreaWrapper> ProtectedAreas;

        /// <summary>
        /// Exemptions.
        /// </summary>
        [XmlArray("Exemptions")]
        [XmlArrayItem("Exemption")]
        public List<MKNExemptionWrapper> Exemptions;
        
        /// <summary>
        /// TrendParameters.
        /// </summary>
        [XmlArray("TrendParameters")]
        [XmlArrayItem("TrendParameter")]
        public List<MKNTrendParameterWrapper> TrendParameters;

        /// <summary>
        /// BenchmarkParameter.
        /// </summary>
        [XmlArray("BenchMarkParameters")]
        [XmlArrayItem("BenchMarkParameter")]
        public List<MKNBenchMarkParameterWrapper> BenchMarkParameters;
    }
}
