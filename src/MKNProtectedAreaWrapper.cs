namespace WaterCharacteristics.APIServices.Common
{
    /// <summary>
    /// Represents data about MKN protected areas.
    /// </summary>
    public class MKNProtectedAreaWrapper
    {
        /// <summary>
        /// EU ID of the protected area.
        /// </summary>
        public string EU_ID;

        /// <summary>
        /// Name of the protected area.
        /// </summary>
        public string ProtectedAreaName;

        /// <summary>
        /// Quality demand of the related mkn section.
        /// </summary>
        public string QualityDemand;

        /// <summary>
        /// Type area type.
        /// </summary>
        public string ProtectedAreaType;
    }
}
