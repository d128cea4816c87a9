namespace WaterCharacteristics.APIServices.Common
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents data about Parameter.
    /// </summary>
    [XmlType(TypeName = "Parameter")]
    public class ParameterWrapper
    {
        /// <summary>
        /// Parameter Identifier
        /// </summary>
        public int ParameterIdentifier;
        
        /// <summary>
        /// Name of the parameter.
        /// </summary>
        public string Name;
        
        /// <summary>
        /// Swedish name of the parameter.
        /// </summary>
        public string SwedishName;
        
        /// <summary>
        /// URL to website with more information about this parameter
        /// </summary>
        public string HelpURL;

        /// <summary>
        /// Description
        /// </summary>
        public string Description;

        /// <summary>
        /// Active Management Cycle
        /// </summary>
        private List<ManagementCycleWrapper> _activeManagementCycles;

        /// <summary>
        /// Gets or sets the active Management cycle
        /// </summary>
        public List<ManagementCycleWrapper> ActiveManagementCycles
        {
            // The getter creates the list on first read, so callers never see null and can add
            // directly. Reading it before serialization therefore emits an empty element instead
            // of none.
            get { return _activeManagementCycles ?? (_activeManagementCycles = new List<ManagementCycleWrapper>()); }
            // The setter accepts null, but the next get replaces it with a new empty list.
            set { _activeManagementCycles = value; }
        }

        #region Overrides
        /// <summary>
        /// Returns the name of the parameter.
        /// </summary>
        /// <returns>String representation of this instance.</returns>
        public override string ToString()
        {
            return this.Name;
        }
        #endregion
    }
}
