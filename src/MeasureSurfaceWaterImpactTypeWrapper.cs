/*
 * Describes a surface water impact type as a tree node, referenced by
 * ImprovementWrapper.SurfaceWaterImpactType. It holds an identifier, a name, the management cycles
 * it is active in and child types of the same class. Both lists are created empty on first read
 * and stored, so they are never returned as null. With no ToString override, it converts to text
 * as its type name.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "MeasureSurfaceWaterImpactType")]
    public class MeasureSurfaceWaterImpactTypeWrapper
    {
        public int MeasureSurfaceWaterImpactTypeIdentifier;
        public string Name;
        private List<ManagementCycleWrapper> _activeManagementCycles;
        private List<MeasureSurfaceWaterImpactTypeWrapper> _subMeasureSurfaceWaterImpactTypes;

        public List<ManagementCycleWrapper> ActiveManagementCycles
        {
            get
            {
                return _activeManagementCycles ?? (_activeManagementCycles = new List<ManagementCycleWrapper>());
            }
            set
            {
                _activeManagementCycles = value;
            }
        }

        public List<MeasureSurfaceWaterImpactTypeWrapper> SubMeasureSurfaceWaterImpactTypes
        {
            get
            {
                return _subMeasureSurfaceWaterImpactTypes ?? (_subMeasureSurfaceWaterImpactTypes = new List<MeasureSurfaceWaterImpactTypeWrapper>());
            }
            set
            {
                _subMeasureSurfaceWaterImpactTypes = value;
            }
        }
    }
}
