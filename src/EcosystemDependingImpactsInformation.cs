/*
 * Bundles a list of possible classifications with a list of ecosystem depending impact trees. Each
 * getter creates and stores an empty list on first read, so neither property returns null, even
 * after null has been assigned.
 */
using System.Collections.Generic;

namespace WaterCharacteristics.APIServices.Common
{
    public class EcosystemDependingImpactsInformation
    {
        private List<ParameterClassificationWrapper> _possibleClassifications;
        private List<EcosystemDependingImpactWrapper> _ecosystemDependingImpacts;
        public List<ParameterClassificationWrapper> PossibleClassifications
        {
            get
            {
                return _possibleClassifications ?? (_possibleClassifications = new List<ParameterClassificationWrapper>());
            }
            // Assigning a list stores that same instance rather than a copy, so later changes
            // through either reference show in both.
            set
            {
                _possibleClassifications = value;
            }
        }

        public List<EcosystemDependingImpactWrapper> EcosystemDependingImpacts
        {
            get
            {
                return _ecosystemDependingImpacts ?? (_ecosystemDependingImpacts = new List<EcosystemDependingImpactWrapper>());
            }
            set
            {
                _ecosystemDependingImpacts = value;
            }
        }
    }
}
