namespace WaterCharacteristics.APIServices.Common
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represents a water category.
    /// </summary>
    public class WaterCategory
    {
        /// <summary>
        /// WaterCategoryIdentifier is a plain int, so an unset category serializes as zero.
        /// </summary>
        public int WaterCategoryIdentifier;

        /// <summary>
        /// Name of the watercategory
        /// </summary>
        public string Name;

        /// <summary>
        /// Swedish name of the watercategory
        /// </summary>
        public string SwedishName;

        /// <summary>
        /// Total number of waters with this category.
        /// </summary>
        public int TotalNumberOfWaters;

        /// <summary>
        /// Total size of waters with this category.
        /// </summary>
        public double TotalSize;

        /// <summary>
        /// SizeUnit names the unit of TotalSize; the two are set separately, and a null unit is
        /// omitted from the XML.
        /// </summary>
        public string SizeUnit;

        /// <summary>
        /// List of all possible parameters and their associated classifications
        /// </summary>
        public List<ParameterStatistic> ParameterStatistics = new List<ParameterStatistic>();

        /// <summary>
        /// PossibleMKNTargetStatuses has no initializer, unlike ParameterStatistics, so it stays
        /// null and is omitted until assigned.
        /// </summary>
        public List<MKNTargetStatus> PossibleMKNTargetStatuses;

        #region Overrides
        /// <summary>
        /// Returns the name of the watercategory.
        /// </summary>
        /// <returns>String representation of this instance.</returns>
        public override string ToString()
        {
            // ToString returns Name unchanged and can be null.
            return Name;
        }
        #endregion
    }

    /// <summary>
    /// Represents additional data about a parameter that is only used for watercategories.
    /// </summary>
    public class WaterCategoryParameter : ParameterWrapper
    {
        /// <summary>
        /// List of parameter classifications.
        /// </summary>
        public List<ParameterClassificationWrapper> ParameterClassifications;

        /// <summary>
        /// List of parameter filter values.
        /// </summary>
        public List<ParameterValueWrapper> ParameterValues;

        /// <summary>
        /// List of parameter filter versions.
        /// </summary>
        public List<ParameterVersionWrapper> ParameterVersions;
    }
}
