/*
 * Pairs a list of possible classifications with a list of ground water pressures, each exposed
 * through a getter that lazily creates, stores and returns an empty list when the field is null.
 */
using System.Collections.Generic;

namespace WaterCharacteristics.APIServices.Common
{
    public class GroundWaterPressuresInformation
    {
        private List<ParameterClassificationWrapper> _possibleClassifications;
        private List<GroundWaterPressureWrapper> _groundWaterPressures;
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

        public List<GroundWaterPressureWrapper> GroundWaterPressures
        {
            get
            {
                return _groundWaterPressures ?? (_groundWaterPressures = new List<GroundWaterPressureWrapper>());
            }
            // A null assigned here is replaced by a fresh empty list at the next read.
            set
            {
                _groundWaterPressures = value;
            }
        }
    }
}
