/*
 * Describes a ground water impact as a tree node with an identifier, a name, the management cycles
 * it is active in and its child impacts of the same type, serialized as a GroundWaterImpact
 * element. Both lists are created empty on first read and kept, so they never come back null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "GroundWaterImpact")]
    public class GroundWaterImpactWrapper
    {
        public int GroundWaterImpactIdentifier;
        public string Name;

        private List<ManagementCycleWrapper> _activeManagementCycles;

        private List<GroundWaterImpactWrapper> _subGroundWaterImpacts;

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

        public List<GroundWaterImpactWrapper> SubGroundWaterImpacts
        {
            get
            {
                return _subGroundWaterImpacts ?? (_subGroundWaterImpacts = new List<GroundWaterImpactWrapper>());
            }
            set
            {
                _subGroundWaterImpacts = value;
            }
        }

        /// <summary>
        /// Returns null if Name is unset.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
