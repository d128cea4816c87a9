namespace WaterCharacteristics.APIServices.Common
{
    /// <summary>
    /// Used when specifying if a filter value should be negative or positive.
    /// </summary>
    public enum PositiveOrNegative
    {
        /// <summary>
        /// Positive filter.
        /// </summary>
        Positive = 1,

        /// <summary>
        /// Negative filter.
        /// </summary>
        Negative
    }
}
