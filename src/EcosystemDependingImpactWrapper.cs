/*
 * Describes an ecosystem depending impact as a node in a tree. Each instance holds its identifier,
 * its name, the management cycles it is active in and its child impacts of the same type. Both
 * list properties create and keep an empty list on first read, so callers can add to them without
 * a null check.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "EcosystemDependingImpact")]
    public class EcosystemDependingImpactWrapper
    {
        public int EcosystemDependingImpactIdentifier;
        public string Name;

        private List<ManagementCycleWrapper> _activeManagementCycles;

        private List<EcosystemDependingImpactWrapper> _subEcosystemDependingImpacts;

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

        public List<EcosystemDependingImpactWrapper> SubEcosystemDependingImpacts
        {
            get
            {
                return _subEcosystemDependingImpacts ?? (_subEcosystemDependingImpacts = new List<EcosystemDependingImpactWrapper>());
            }
            set
            {
                _subEcosystemDependingImpacts = value;
            }
        }

        /// <summary>
        /// Returns null if Name was never set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
