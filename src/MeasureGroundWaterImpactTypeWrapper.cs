/*
 * Describes a ground water impact type as a tree node, referenced by
 * ImprovementWrapper.GroundWaterImpactType. It holds an identifier, a name, the management cycles
 * it is active in and child types of the same class. Both lists are created empty on first read
 * and stored, so they are never returned as null. With no ToString override, it converts to text
 * as its type name.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "MeasureGroundWaterImpactType")]
    public class MeasureGroundWaterImpactTypeWrapper
    {
        public int MeasureGroundWaterImpactTypeIdentifier;
        public string Name;
        private List<ManagementCycleWrapper> _activeManagementCycles;
        private List<MeasureGroundWaterImpactTypeWrapper> _subMeasureGroundWaterImpactTypes;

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

        public List<MeasureGroundWaterImpactTypeWrapper> SubMeasureGroundWaterImpactTypes
        {
            get
            {
                return _subMeasureGroundWaterImpactTypes ?? (_subMeasureGroundWaterImpactTypes = new List<MeasureGroundWaterImpactTypeWrapper>());
            }
            set
            {
                _subMeasureGroundWaterImpactTypes = value;
            }
        }
    }
}
