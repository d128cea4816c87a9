namespace WaterCharacteristics.APIServices.Common
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents statistics about the classifications of a parameter within an area.
    /// </summary>
    public class WaterParameterClassificationStatistics
    {
        /// <summary>
        /// Total number of waters in the area.
        /// </summary>
        public int TotalNumberOfWatersInArea;

        /// <summary>
        /// Total size of the waters in the area.
        /// </summary>
        public double TotalSizeOfWatersInArea;

        /// <summary>
        /// Total size of the classified waters in the area.
        /// </summary>
        public double TotalSizeOfClassifiedWatersInArea;

        /// <summary>
        /// Total number of classified waters in the area.
        /// </summary>
        public int TotalNumberOfClassifiedWatersInArea;

        /// <summary>
        /// Name of the parameter.
        /// </summary>
        public string Parameter;

        /// <summary>
        /// Swedish name of the parameter.
        /// </summary>
        public string ParameterSwedishName;

        /// <summary>
        /// Parameter identifier
        /// </summary>
        public int ParameterIdentifier;

        /// <summary>
        /// List of classifications and their statistics.
        /// </summary>
        public List<ParameterClassificationStatistics> Classifications = new List<ParameterClassificationStatistics>();
    }

    /// <summary>
    /// Represents a parameter classification together with its statistics.
    /// </summary>
    public class ParameterClassificationStatistics : ParameterClassificationWrapper
    {
        /// <summary>
        /// Number of waters with this classification.
        /// </summary>
        public int NumberOfWaters;

        /// <summary>
        /// Total size of the waters with this classification.
        /// </summary>
        public double TotalSizeOfWaters;
    }
}
