namespace WaterCharacteristics.APIServices.Common
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents a wrapper for surfacewaterpressures.
    /// </summary>
    public class SurfaceWaterPressuresInformation
    {
        /// <summary>
        /// List of surfacewaterpressures
        /// </summary>
        private List<SurfaceWaterPressureWrapper> _surfaceWaterPressures;

        /// <summary>
        /// Gets or sets the waterpressurelist.
        /// </summary>
        public List<SurfaceWaterPressureWrapper> SurfaceWaterPressures
        {
            // The list is created on first read, so enumeration never needs a null check.
            // Assigning null is undone by the next get.
            get { return _surfaceWaterPressures ?? (_surfaceWaterPressures = new List<SurfaceWaterPressureWrapper>()); }
            set { _surfaceWaterPressures = value; }
        }

        /// <summary>
        /// PossibleClassifications uses the same lazy creation, so both lists always appear in the
        /// output, even when empty.
        /// </summary>
        private List<ParameterClassificationWrapper> _possibleClassifications;
        public List<ParameterClassificationWrapper> PossibleClassifications
        {
            get { return _possibleClassifications ?? (_possibleClassifications = new List<ParameterClassificationWrapper>()); }
            set { _possibleClassifications = value; }
        }
    }

    /// <summary>
    /// Represents a surfacewaterpressure, a wrapper for various pressures that could affect the surfacewater in some way.
    /// </summary>
    [XmlType(TypeName = "SurfaceWaterPressure")]
    public class SurfaceWaterPressureWrapper
    {
        /// <summary>
        /// Surface water pressure identifier.
        /// </summary>
        public int SurfaceWaterPressureIdentifier;

        /// <summary>
        /// The surface water statistical pressure name
        /// </summary>
        public string Name;

        /// <summary>
        /// Active Management Cycle
        /// </summary>
        private List<ManagementCycleWrapper> _activeManagementCycles;

        /// <summary>
        /// Gets or sets the active Management cycle
        /// </summary>
        public List<ManagementCycleWrapper> ActiveManagementCycles
        {
            // This list is lazily created like the one on ParameterWrapper, so an unread list
            // still serializes as an empty element.
            get { return _activeManagementCycles ?? (_activeManagementCycles = new List<ManagementCycleWrapper>()); }
            set { _activeManagementCycles = value; }
        }

        /// <summary>
        /// List of SubSurfaceWaterPressures
        /// </summary>
        private List<SurfaceWaterPressureWrapper> _subSurfaceWaterPressures;

        /// <summary>
        /// Gets or sets the subsurfacewaterpressurelist.
        /// </summary>
        public List<SurfaceWaterPressureWrapper> SubSurfaceWaterPressures
        {
            // Pressures nest through this list of the same type; the depth is bounded only by the
            // data, and a cycle would make serialization recurse without end.
            get { return _subSurfaceWaterPressures ?? (_subSurfaceWaterPressures = new List<SurfaceWaterPressureWrapper>()); }
            set { _subSurfaceWaterPressures = value; }
        }

        #region Overrides
        /// <summary>
        /// Returns the name of the surfacewaterpressure.
        /// </summary>
        /// <returns>String representation of this instance.</returns>
        public override string ToString()
        {
            // ToString returns Name unchanged and can be null.
            return this.Name;
        }
        #endregion
    }
}
