namespace WaterCharacteristics.APIServices.Common
{
    using System.Xml.Serialization;

    /// <summary>
    /// Represents data about parameterclassification.
    /// </summary>
    [XmlType(TypeName = "ParameterClassification")]
    public class ParameterClassificationWrapper
    {
        /// <summary>
        /// ParameterClassification Identifier
        /// </summary>
        public int ParameterClassificationIdentifier;

        /// <summary>
        /// Name of the parameterclassification.
        /// </summary>
        public string Name;

        /// <summary>
        /// Swedish name of the parameterclassification.
        /// </summary>
        public string SwedishName;

        /// <summary>
        /// The color of the parameterclassification.
        /// </summary>
        public string Color;

        /// <summary>
        /// The second color of the parameterclassification.
        /// </summary>
        public string Color2;
        
        /// <summary>
        /// Diamond color.
        /// </summary>
        public string AlternativeColor;

        /// <summary>
        /// Circle color.
        /// </summary>
        public string AlternativeColor2;

        /// <summary>
        /// Description
        /// </summary>
        public string Description;
        
        /// <summary>
        /// Val
        /// </summary>
        public bool? BooleanValue;
        /// <summary>
        /// BooleanValue and IntegerValue are nullable, so a classification carrying neither is
        /// written without either element. Derived ParameterClassificationStatistics inherits both
        /// fields.
        /// </summary>
        public int? IntegerValue;
    }
}
