namespace WaterCharacteristics.APIServices.Common
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents data about parameterclassificationmotivation.
    /// </summary>
    [XmlType(TypeName = "WaterClassificationMotivation")]
    public class WaterParameterClassificationWrapper
    {
        /// <summary>
        /// Parameter identifier
        /// </summary>
        public int ParameterIdentifier;

        /// <summary>
        /// Name of the parameter.
        /// </summary>
        public string Parameter;

        /// <summary>
        /// Swedish name of the parameter.
        /// </summary>
        public string ParameterSwedishName;

        /// <summary>
        /// Name of the classification.
        /// </summary>
        public string Classification;

        /// <summary>
        /// Swedish name of the classification.
        /// </summary>
        public string ClassificationSwedishName;
        
        /// <summary>
        /// ClassificationIdentifier
        /// </summary>
        public int? ClassificationIdentifier;

        /// <summary>
        /// Name of the classification value.
        /// </summary>
        public string Value;

        /// <summary>
        /// Classification value id
        /// </summary>
        public int? ValueIdentifier;

        /// <summary>
        /// Swedish name of the classification value.
        /// </summary>
        public string ValueSwedishName;

        /// <summary>
        /// Name of the classification version.
        /// </summary>
        public string Version;

        /// <summary>
        /// Classification version id
        /// </summary>
        public int? VersionIdentifier;

        /// <summary>
        /// Swedish name of the classification version.
        /// </summary>
        public string VersionSwedishName;

        /// <summary>
        /// Motivation for the classification motivation.
        /// </summary>
        public string Motivation;

        /// <summary>
        /// Reference value of a classification.
        /// </summary>
        public double? ReferenceValue;

        /// <summary>
        /// Symbol of the reference unit.
        /// </summary>
        public string ReferenceUnit;

        /// <summary>
        /// Classification date
        /// </summary>
        public string Date;

        /// <summary>
        /// The color code of the classification
        /// </summary>
        public string ColorCode;

        /// <summary>
        /// URL pointing to some additional information about motivation
        /// </summary>
        public string WaterClassificationMotivationURL;

        /// <summary>
        /// ClassificationConfidence is null unless assigned, and the element is then omitted. Every
        /// field inside it is nullable, so a partially known confidence writes only the values that
        /// are present.
        /// </summary>
        public WaterParameterClassificationConfidenceFields ClassificationConfidence;

        /// <summary>
        /// List of impact types related to this classification motivation.
        /// </summary>
        [XmlArray("ImpactTypes")]
        [XmlArrayItem("ImpactType")]
        public List<string> ImpactTypes;
    }

    /// <summary>
    /// WaterParameterClassificationConfidenceFields groups the confidence values. YearFrom and
    /// YearTo bound the period, and no ordering between them is enforced here.
    /// </summary>
    public class WaterParameterClassificationConfidenceFields
    {
        public string ConfidenceIndicator;

        public int? YearFrom;

        public int? YearTo;

        public double? EcologicalQuote;

        public int? NumberOfMeasurements;

        /// <summary>
        /// MotivationType is free text; no set of allowed values is checked.
        /// </summary>
        public string MotivationType;
    }
}
