namespace WaterCharacteristics.APIServices.Common
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents a simple parameter that can be classified.
    /// </summary>
    public class ParameterStatistic
    {
        /// <summary>
        /// The id of the parameter.
        /// </summary>
        public int ID;

        /// <summary>
        /// Name of the parameter.
        /// </summary>
        public string Parameter;

        /// <summary>
        /// Swedish name of the parameter.
        /// </summary>
        public string SwedishParameterName;
        
        /// <summary>
        /// The total number of waters, both classified and unclassified.
        /// </summary>
        public int TotalCount;

        /// <summary>
        /// The total size in KM.
        /// </summary>
        public double TotalSizeKM;

        /// <summary>
        /// List of possible classifications.
        /// </summary>
        public List<ParameterClassificationWrapper> PossibleClassifications = new List<ParameterClassificationWrapper>();

        /// <summary>
        /// List of classifications.
        /// </summary>
        public List<Classification> Classifications = new List<Classification>();
    }
}
