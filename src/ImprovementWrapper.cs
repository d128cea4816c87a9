/*
 * Describes one improvement as an Improvement element: an EUID, a version, surface and ground
 * water pressure and impact types, a parameter, a numeric Value with its Unit, other information
 * as text, locations, references and a URL. Only the two lists are lazily created; the
 * single-object fields stay null until set.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "Improvement")]
    public class ImprovementWrapper
    {
        public string EUID;
        public ParameterVersionWrapper Version;
        public SurfaceWaterPressureWrapper MeasureSurfaceWaterPressureType;
        public MeasureSurfaceWaterImpactTypeWrapper SurfaceWaterImpactType;
        public MeasureGroundWaterImpactTypeWrapper GroundWaterImpactType;
        public GroundWaterPressureWrapper GroundWaterPressureType;
        public ParameterWrapper Parameter;
        public string Unit;
        /// <summary>
        /// Defaults to 0, so an unset value reads the same as zero.
        /// </summary>
        public double Value;
        public string OtherInformation;
        private List<MeasureLocationWrapper> _locations;
        private List<ReferenceLibraryItemInfoWrapper> _references;
        public string URL;

        public List<MeasureLocationWrapper> Locations
        {
            get
            {
                return _locations ?? (_locations = new List<MeasureLocationWrapper>());
            }
            set
            {
                _locations = value;
            }
        }

        public List<ReferenceLibraryItemInfoWrapper> References
        {
            get
            {
                return _references ?? (_references = new List<ReferenceLibraryItemInfoWrapper>());
            }
            set
            {
                _references = value;
            }
        }
    }
}
