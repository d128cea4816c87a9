/*
 * Describes an ecosystem depending impact type as a tree node: an identifier, a name, the
 * management cycles it is active in and child types of the same class, written as a
 * MeasuresEcosystemDependingImpactType element. Both list getters create and store an empty list
 * when their field is null, so they never return null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using WaterCharacteristics.APIServices.Common;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "MeasuresEcosystemDependingImpactType")]
    public class MeasuresEcosystemDependingImpactTypeWrapper
    {
        public int MeasuresEcosystemDependingImpactTypeIdentifier;
        public string Name;
        private List<ManagementCycleWrapper> _activeManagementCycles;
        private List<MeasuresEcosystemDependingImpactTypeWrapper> _subMeasuresEcosystemDependingImpactTypes;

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

        public List<MeasuresEcosystemDependingImpactTypeWrapper> SubMeasuresEcosystemDependingImpactTypes
        {
            get
            {
                // A leaf gets an empty child list on first read, and that list then stays on the
                // object.
                return _subMeasuresEcosystemDependingImpactTypes ?? (_subMeasuresEcosystemDependingImpactTypes = new List<MeasuresEcosystemDependingImpactTypeWrapper>());
            }
            set
            {
                _subMeasuresEcosystemDependingImpactTypes = value;
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
