namespace WaterCharacteristics.APIServices.Common
{
    using System.Xml.Serialization;

    /// <summary>
    /// Represents data about parameter filter value.
    /// </summary>
    [XmlType(TypeName = "ParameterValue")]
    public class ParameterValueWrapper
    {
        /// <summary>
        /// ParameterValue Identifier
        /// </summary>
        public int ParameterValueIdentifier;

        /// <summary>
        /// Name of the parameter filter value.
        /// </summary>
        public string Name;

        /// <summary>
        /// Swedish name of the parameter filter value.
        /// </summary>
        public string SwedishName;

        /// <summary>
        /// Description of the parameter filter value.
        /// </summary>
        public string Description;

        #region Overrides
        /// <summary>
        /// Returns the name of the parameter filter value.
        /// </summary>
        /// <returns>String representation of this instance.</returns>
        public override string ToString()
        {
            // ToString returns Name unchanged, so it is null when Name is unset. The same holds
            // for the identically shaped ParameterVersionWrapper.
            return this.Name;
        }
        #endregion
    }
}
