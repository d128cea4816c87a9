namespace WaterCharacteristics.APIServices.Common
{
    /// <summary>
    /// Represents information about and MKN-target status.
    /// </summary>
    public class MKNTargetStatus
    {
        /// <summary>
        /// The category of section that this option is valid for.
        /// </summary>
        public string SectionCategory;

        /// <summary>
        /// Name of the option.
        /// </summary>
        public string Name;

        /// <summary>
        /// Swedish name of the option.
        /// </summary>
        public string SwedishName;

        /// <summary>
        /// Association color 1.
        /// </summary>
        public string Color1;

        /// <summary>
        /// Association color 2.
        /// </summary>
        public string Color2;
    }
}
