namespace WaterCharacteristics.APIServices.Common
{
    using System.Xml.Serialization;

    /// <summary>
    /// Contains information about a ReferenceValueUnit
    /// </summary>
    [XmlType(TypeName = "ReferenceValueUnit")]
    public class ReferenceValueUnitWrapper
    {
        /// <summary>
        /// The ReferenceValueUnit symbol.
        /// </summary>
        public string Symbol;

        /// <summary>
        /// The ReferenceValueUnit swedish name.
        /// </summary>
        public string SwedishName;

        /// <summary>
        /// The ReferenceValueUnit description
        /// </summary>
        public string Description;
    }
}
