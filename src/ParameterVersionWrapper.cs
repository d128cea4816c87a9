namespace WaterCharacteristics.APIServices.Common
{
    using System.Xml.Serialization;

    /// <summary>
    /// Represents data about parameter filter version.
    /// </summary>
    [XmlType(TypeName = "ParameterVersion")]
    public class ParameterVersionWrapper
    {
        /// <summary>
        /// ParameterVersion Identifier
        /// </summary>
        public int ParameterVersionIdentifier;

        /// <summary>
        /// Name of the parameter filter version.
        /// </summary>
        public string Name;

        /// <summary>
        /// Swedish name of the parameter filter version.
        /// </summary>
        public string SwedishName;

        /// <summary>
        /// Description of the parameter filter version.
        /// </summary>
        public string Description;

        #region Overrides
        /// <summary>
        /// Returns the name of the parameter filter version.
        /// </summary>
        /// <returns>String representation of this instance.</returns>
        public override string ToString()
        {
            // ToString returns Name unchanged and can be null. Callers that format lists of
            // versions should expect an empty entry for an unnamed version.
            return this.Name;
        }
        #endregion
    }
}
