/*
 * Pairs a list of possible classifications with a list of ground water impact trees; each getter
 * lazily creates and stores an empty list, so reads never yield null.
 */
using System.Collections.Generic;

namespace WaterCharacteristics.APIServices.Common
{
    public class GroundWaterImpactsInformation
    {
        private List<ParameterClassificationWrapper> _possibleClassifications;
        private List<GroundWaterImpactWrapper> _GroundWaterImpacts;
        public List<ParameterClassificationWrapper> PossibleClassifications
        {
            get
            {
                return _possibleClassifications ?? (_possibleClassifications = new List<ParameterClassificationWrapper>());
            }
            set
            {
                _possibleClassifications = value;
            }
        }

        public List<GroundWaterImpactWrapper> GroundWaterImpacts
        {
            get
            {
                // Reading twice returns the same list, so items added after the first read stay in
                // it.
                return _GroundWaterImpacts ?? (_GroundWaterImpacts = new List<GroundWaterImpactWrapper>());
            }
            set
            {
                _GroundWaterImpacts = value;
            }
        }
    }
}
