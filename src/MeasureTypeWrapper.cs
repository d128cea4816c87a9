/*
 * Describes a measure type for XML output as a MeasureType element. It holds string identifiers
 * including an external database reference, a URL, and lists of units, references, valid location
 * types, pressures, impacts, effects, fundings, costs, cooperation partners, synergetic effects,
 * environmental targets, impediments and child measure types. Every list property follows one
 * pattern: the getter returns the backing field, first creating and storing an empty list if it is
 * null. Reads therefore never return null, and items added to a list that has been read stay on
 * the object. Setters store the given reference as is.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "MeasureType")]
    public class MeasureTypeWrapper
    {
        /// <summary>
        /// The five string members are public fields and start null.
        /// </summary>
        public String Name;
        public String ID;
        public String ExternalDatabase;
        public String ExternalDatabaseID;
        public String URL;
        /// <summary>
        /// Each private list field backs the property of matching name below; a few names are
        /// shortened, such as _swPressures for SurfaceWaterPressures and _swImpacts for
        /// SurfaceWaterImpacts.
        /// </summary>
        private List<MeasureTypeUnitWrapper> _units;
        private List<ReferenceLibraryItemInfoWrapper> _references;
        private List<string> _validLocationTypes;
        private List<string> _validEffectLocationTypes;
        private List<MeasurePressureWrapper> _swPressures;
        private List<MeasurePressureWrapper> _groundWaterPressures;
        private List<MeasureImpactWrapper> _swImpacts;
        private List<MeasureImpactWrapper> _groundWaterImpacts;
        private List<MeasureImpactWrapper> _ecosystemDependingImpacts;
        private List<MeasureTypeEffectWrapper> _effects;
        private List<MeasureTypeFundingWrapper> _fundings;
        private List<MeasureTypeCostFieldWrapper> _costs;
        private List<MeasureTypeCooperationPartnerWrapper> _cooperationPartners;
        private List<MeasureTypeSynergeticEffectWrapper> _synergeticEffects;
        private List<MeasureTypeEnvironmentalTargetWrapper> _environmentalTargets;
        private List<MeasureTypeImpedimentWrapper> _impediments;
        private List<MeasureTypeWrapper> _subMeasureTypes;

        /// <summary>
        /// Setting a list shares that list with the caller, so later changes through either
        /// reference show in both.
        /// </summary>
        public List<MeasureTypeUnitWrapper> Units
        {
            get
            {
                return _units ?? (_units = new List<MeasureTypeUnitWrapper>());
            }
            set
            {
                _units = value;
            }
        }

        /// <summary>
        /// References use the same ReferenceLibraryItemInfoWrapper type as
        /// ImprovementWrapper.References.
        /// </summary>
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

        /// <summary>
        /// Location type names are kept as plain strings, with no check against any set of known
        /// types.
        /// </summary>
        public List<string> ValidLocationTypes
        {
            get
            {
                return _validLocationTypes ?? (_validLocationTypes = new List<string>());
            }
            set
            {
                _validLocationTypes = value;
            }
        }

        public List<string> ValidEffectLocationTypes
        {
            get
            {
                return _validEffectLocationTypes ?? (_validEffectLocationTypes = new List<string>());
            }
            set
            {
                _validEffectLocationTypes = value;
            }
        }

        /// <summary>
        /// Surface and ground water pressures share MeasurePressureWrapper, so in XML only the
        /// wrapping property element tells the two lists apart.
        /// </summary>
        public List<MeasurePressureWrapper> SurfaceWaterPressures
        {
            get
            {
                return _swPressures ?? (_swPressures = new List<MeasurePressureWrapper>());
            }
            set
            {
                _swPressures = value;
            }
        }

        public List<MeasurePressureWrapper> GroundWaterPressures
        {
            get
            {
                return _groundWaterPressures ?? (_groundWaterPressures = new List<MeasurePressureWrapper>());
            }
            set
            {
                _groundWaterPressures = value;
            }
        }

        /// <summary>
        /// All three impact lists hold MeasureImpactWrapper items and are told apart only by the
        /// property that holds them.
        /// </summary>
        public List<MeasureImpactWrapper> SurfaceWaterImpacts
        {
            get
            {
                return _swImpacts ?? (_swImpacts = new List<MeasureImpactWrapper>());
            }
            set
            {
                _swImpacts = value;
            }
        }

        public List<MeasureImpactWrapper> GroundWaterImpacts
        {
            get
            {
                return _groundWaterImpacts ?? (_groundWaterImpacts = new List<MeasureImpactWrapper>());
            }
            set
            {
                _groundWaterImpacts = value;
            }
        }

        public List<MeasureImpactWrapper> EcosystemDependingImpacts
        {
            get
            {
                return _ecosystemDependingImpacts ?? (_ecosystemDependingImpacts = new List<MeasureImpactWrapper>());
            }
            set
            {
                _ecosystemDependingImpacts = value;
            }
        }

        /// <summary>
        /// Each effect carries its own units and an optional cost efficiency in
        /// MeasureTypeEffectWrapper.
        /// </summary>
        public List<MeasureTypeEffectWrapper> Effects
        {
            get
            {
                return _effects ?? (_effects = new List<MeasureTypeEffectWrapper>());
            }
            set
            {
                _effects = value;
            }
        }

        /// <summary>
        /// Fundings, cooperation partners and impediments share the same shape: a name plus a
        /// comment.
        /// </summary>
        public List<MeasureTypeFundingWrapper> Fundings
        {
            get
            {
                return _fundings ?? (_fundings = new List<MeasureTypeFundingWrapper>());
            }
            set
            {
                _fundings = value;
            }
        }

        /// <summary>
        /// Cost entries describe fields by name, calculating unit and help text; they hold no
        /// amounts.
        /// </summary>
        public List<MeasureTypeCostFieldWrapper> Costs
        {
            get
            {
                return _costs ?? (_costs = new List<MeasureTypeCostFieldWrapper>());
            }
            set
            {
                _costs = value;
            }
        }

        public List<MeasureTypeCooperationPartnerWrapper> CooperationPartners
        {
            get
            {
                return _cooperationPartners ?? (_cooperationPartners = new List<MeasureTypeCooperationPartnerWrapper>());
            }
            set
            {
                _cooperationPartners = value;
            }
        }

        /// <summary>
        /// Synergetic effects and environmental targets each carry a PositiveOrNegative value
        /// alongside their name and comment.
        /// </summary>
        public List<MeasureTypeSynergeticEffectWrapper> SynergeticEffects
        {
            get
            {
                return _synergeticEffects ?? (_synergeticEffects = new List<MeasureTypeSynergeticEffectWrapper>());
            }
            set
            {
                _synergeticEffects = value;
            }
        }

        public List<MeasureTypeEnvironmentalTargetWrapper> EnvironmentalTargets
        {
            get
            {
                return _environmentalTargets ?? (_environmentalTargets = new List<MeasureTypeEnvironmentalTargetWrapper>());
            }
            set
            {
                _environmentalTargets = value;
            }
        }

        public List<MeasureTypeImpedimentWrapper> Impediments
        {
            get
            {
                return _impediments ?? (_impediments = new List<MeasureTypeImpedimentWrapper>());
            }
            set
            {
                _impediments = value;
            }
        }

        /// <summary>
        /// Child measure types form a tree. Each child has the same lists, again created empty on
        /// first read, so walking the tree never meets a null child list.
        /// </summary>
        public List<MeasureTypeWrapper> SubMeasureTypes
        {
            get
            {
                // Reading SubMeasureTypes on a leaf allocates and keeps an empty list, so a full
                // tree walk adds one list per node.
                return _subMeasureTypes ?? (_subMeasureTypes = new List<MeasureTypeWrapper>());
            }
            set
            {
                _subMeasureTypes = value;
            }
        }
    }
}
