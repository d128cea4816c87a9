namespace WaterCharacteristics.APIServices.Common
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents data about mkn exepmtions.
    /// </summary>
    public class MKNExemptionWrapper
    {
        #region Data used for both round 1 and round 2

        /// <summary>
        /// The name of the parameter that the exemption has been applied to.
        /// </summary>
        public string Substance;

        /// <summary>
        /// CAS number of the parameter that the exemption has been applied to.
        /// </summary>
        public string SubstanceCAS;

        /// <summary>
        /// Exemption type.
        /// </summary>
        [XmlArray("ExemptionTypes")]
        [XmlArrayItem("ExemptionType")]
        public List<MKNExemptionTypeWrapper> Types;

        #endregion

        #region Only used for round 2

        /// <summary>
        /// Swedish Name of <see cref="Substance"/>.
        /// </summary>
        public string SubstanceSwedishName;

        /// <summary>
        /// Motivation text.
        /// </summary>
        public string Motivation;

        /// <summary>
        /// Specification text.
        /// </summary>
        public string Specification;

        /// <summary>
        /// Lesser demand of env quality.
        /// </summary>
        public string LesserDemand;

        /// <summary>
        /// Swedish name of <see cref="LesserDemand"/>.
        /// </summary>
        public string LesserDemandSwedishName;

        /// <summary>
        /// Color code of <see cref="LesserDemand"/>.
        /// </summary>
        public string LesserDemandColorCode;

        /// <summary>
        /// Respite type.
        /// </summary>
        public string Respite;

        #endregion
    }
}
