namespace WaterCharacteristics.APIServices.Common
{
    using System.Xml.Serialization;

    /// <summary>
    /// Represents data about pollutant.
    /// </summary>
    public class PollutantWrapper
    {
        /// <summary>
        /// Pollutant Identifier
        /// </summary>
        public int PollutantIdentifier;

        /// <summary>
        /// Name of the pollutant.
        /// </summary>
        public string Name;

        /// <summary>
        /// Swedish name of the pollutant.
        /// </summary>
        public string SwedishName;

        /// <summary>
        /// Code CAS of the pollutant.
        /// </summary>
        public string CAS;

        #region Overrides
        /// <summary>
        /// Returns the name of the pollutant.
        /// </summary>
        /// <returns>String representation of this instance.</returns>
        public override string ToString()
        {
            // SwedishName is added only when it is non-empty and differs from Name by ordinal
            // comparison. With Name "Lead", SwedishName "Bly" and CAS "7439-92-1", the result is
            // "Lead - Bly - 7439-92-1".
            if (!string.IsNullOrEmpty(SwedishName) && !string.Equals(Name, SwedishName))
            {
                return string.Format("{0} - {1}{2}", Name, SwedishName, string.IsNullOrEmpty(CAS) ? "" : string.Format(" - {0}", CAS));
            }
            else if (!string.IsNullOrEmpty(CAS))
            {
                // This branch is reached when SwedishName is empty or equal to Name, giving "Lead
                // - 7439-92-1".
                return string.Format("{0} - {1}", Name, CAS);
            }
            else
            {
                return Name;
            }
        }
        #endregion
    }
}
