namespace WaterCharacteristics.APIServices.Common
{
    /// <summary>
    /// Represents data about MKN Respite.
    /// </summary>
    public class MKNRespiteWrapper
    {
        /// <summary>
        /// Respite Identifier
        /// </summary>
        public int RespiteIdentifier;

        /// <summary>
        /// Name of the respite.
        /// </summary>
        public string Name;

        /// <summary>
        /// Swedish name of the respite.
        /// </summary>
        public string SwedishName;

        #region Overrides
        
        /// <summary>
        /// Returns the name of the respite.
        /// </summary>
        /// <returns>String representation of this instance.</returns>
        public override string ToString()
        {
            // ToString returns Name as is, so it yields null while Name is unset, and string
            // concatenation then shows nothing for this respite.
            return Name;
        }

        #endregion
    }
}
