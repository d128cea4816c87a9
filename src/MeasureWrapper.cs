/*
 * Plain data records for measures, water bodies with their risk sections, protected areas,
 * classification motivations and related lookup entries, shaped for XML through
 * System.Xml.Serialization attributes. MeasureWrapper is the root of the largest tree. It points
 * to type and status objects, carries many child lists of the smaller record classes declared
 * below, and can nest further measures through SubMeasures. No class here holds logic beyond
 * storage: the only behavior is list creation in getters and ToString overrides that return Name.
 * Collections come in three forms that callers must tell apart: getters that create an empty list
 * on first read, fields filled at construction, and bare fields that stay null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    /// <summary>
    /// XmlType sets the name the serializer uses for this type in XML, so renaming the C# class
    /// does not change the XML it reads or writes. The other XmlType attributes in this namespace
    /// work the same way.
    /// </summary>
    [XmlType(TypeName = "Measure")]
    public class MeasureWrapper
    {
        /// <summary>
        /// IDs and URLs are plain strings with no format check here.
        /// </summary>
        public string ID;
        public string Name;
        public string URL;
        /// <summary>
        /// Nothing in this class ties MeasureTypeID or MainMeasureTypeID to the MeasureType and
        /// MainMeasureType objects below. Code that sets one side has to keep the other side
        /// consistent itself.
        /// </summary>
        public string MeasureTypeID;
        public string MeasureTypeURL;
        public string MainMeasureTypeID;
        public string MainMeasureTypeURL;

        /// <summary>
        /// MeasureType, MainMeasureType and Status have no lazy getter. They stay null until
        /// assigned, unlike the list properties further down.
        /// </summary>
        public MeasureTypeWrapper MeasureType;
        public MeasureTypeWrapper MainMeasureType;
        public MeasureStatusWrapper Status;
        /// <summary>
        /// LifeSpan is a non-nullable double, so an unset value reads as 0 and looks the same as a
        /// real zero. StartYear and EndYear are nullable and stay null when no year is known.
        /// </summary>
        public double LifeSpan;
        public int? StartYear;
        public int? EndYear;
        public string Description;
        public string ExternalDatabase;
        public string ExternalDatabaseID;
        public string ResponsibleOrganization;
        public string InformationPrincipal;

        /// <summary>
        /// Every list property in this class follows one pattern: the getter replaces a null
        /// backing field with a new empty list, stores it and returns it, so callers can add items
        /// directly without a null check. Assigning null through the setter is allowed. The next
        /// read then creates a fresh empty list, and any reference kept to the old list is no
        /// longer the one the measure holds.
        /// </summary>
        private List<MeasureLocationWrapper> _measureLocations;
        public List<MeasureLocationWrapper> MeasureLocations
        {
            // Example: on a new MeasureWrapper, MeasureLocations.Add(x) calls the getter, which
            // stores a new list in _measureLocations and returns it, so x lands in the stored
            // list. A second read returns that same instance with Count 1.
            get { return _measureLocations ?? (_measureLocations = new List<MeasureLocationWrapper>()); }
            set { _measureLocations = value; }
        }

        /// <summary>
        /// MeasureEffectLocations has the same element type as MeasureLocations but its own backing
        /// field, so adding to one list never changes the other.
        /// </summary>
        private List<MeasureLocationWrapper> _measureEffectLocations;
        public List<MeasureLocationWrapper> MeasureEffectLocations
        {
            get { return _measureEffectLocations ?? (_measureEffectLocations = new List<MeasureLocationWrapper>()); }
            set { _measureEffectLocations = value; }
        }

        /// <summary>
        /// Here References holds full reference records with identifier, title and URL. The two
        /// impact motivation wrappers further down keep their references as bare strings instead.
        /// </summary>
        private List<ReferenceLibraryItemInfoWrapper> _references;
        public List<ReferenceLibraryItemInfoWrapper> References
        {
            get { return _references ?? (_references = new List<ReferenceLibraryItemInfoWrapper>()); }
            set { _references = value; }
        }

        private List<MeasureUnitValueWrapper> _units;
        public List<MeasureUnitValueWrapper> Units
        {
            get { return _units ?? (_units = new List<MeasureUnitValueWrapper>()); }
            set { _units = value; }
        }

        /// <summary>
        /// Surface water and ground water pressures share the element type MeasurePressureWrapper.
        /// Only the list an item sits in says which kind it is, so moving a pressure means removing
        /// it from one list and adding it to the other.
        /// </summary>
        private List<MeasurePressureWrapper> _surfaceWaterPressures;
        public List<MeasurePressureWrapper> SurfaceWaterPressures
        {
            get { return _surfaceWaterPressures ?? (_surfaceWaterPressures = new List<MeasurePressureWrapper>()); }
            set { _surfaceWaterPressures = value; }
        }

        private List<MeasurePressureWrapper> _groundWaterPressures;
        public List<MeasurePressureWrapper> GroundWaterPressures
        {
            get { return _groundWaterPressures ?? (_groundWaterPressures = new List<MeasurePressureWrapper>()); }
            set { _groundWaterPressures = value; }
        }

        /// <summary>
        /// The three impact lists work the same way with MeasureImpactWrapper: the list, not the
        /// item, tells surface water, ground water and ecosystem-dependent impacts apart. This
        /// backing field has a shortened name but behaves exactly like the others.
        /// </summary>
        private List<MeasureImpactWrapper> _swImpacts;
        public List<MeasureImpactWrapper> SurfaceWaterImpacts
        {
            get
            {
                return _swImpacts ?? (_swImpacts = new List<MeasureImpactWrapper>());
            }
            set { _swImpacts = value; }
        }

        private List<MeasureImpactWrapper> _groundWaterImpacts;
        public List<MeasureImpactWrapper> GroundWaterImpacts
        {
            get { return _groundWaterImpacts ?? (_groundWaterImpacts = new List<MeasureImpactWrapper>()); }
            set { _groundWaterImpacts = value; }
        }

        private List<MeasureImpactWrapper> _ecosystemDependingImpacts;
        public List<MeasureImpactWrapper> EcosystemDependingImpacts
        {
            get { return _ecosystemDependingImpacts ?? (_ecosystemDependingImpacts = new List<MeasureImpactWrapper>()); }
            set { _ecosystemDependingImpacts = value; }
        }

        /// <summary>
        /// Each effect record has a nullable Value and a nullable StandardValue, so an effect can
        /// be listed without any number attached.
        /// </summary>
        private List<MeasureEffectWrapper> _effectParameters;
        public List<MeasureEffectWrapper> EffectParameters
        {
            get
            {
                return _effectParameters ?? (_effectParameters = new List<MeasureEffectWrapper>());
            }
            set { _effectParameters = value; }
        }

        /// <summary>
        /// Costs itself is created on first read, but the YearCosts list inside each cost entry is
        /// not, and it can be null.
        /// </summary>
        private List<MeasureCostFieldWrapper> _costs;
        public List<MeasureCostFieldWrapper> Costs
        {
            get { return _costs ?? (_costs = new List<MeasureCostFieldWrapper>()); }
            set { _costs = value; }
        }

        /// <summary>
        /// A priority entry always carries an integer identifier, but its Priority rank is nullable
        /// and may be missing.
        /// </summary>
        private List<MeasurePriorityWrapper> _priorities;
        public List<MeasurePriorityWrapper> Priorities
        {
            get { return _priorities ?? (_priorities = new List<MeasurePriorityWrapper>()); }
            set { _priorities = value; }
        }

        private List<MeasureFundingWrapper> _fundings;
        public List<MeasureFundingWrapper> Fundings
        {
            get { return _fundings ?? (_fundings = new List<MeasureFundingWrapper>()); }
            set { _fundings = value; }
        }

        private List<MeasureCooperationPartnerWrapper> _cooperationPartners;
        public List<MeasureCooperationPartnerWrapper> CooperationPartners
        {
            get { return _cooperationPartners ?? (_cooperationPartners = new List<MeasureCooperationPartnerWrapper>()); }
            set { _cooperationPartners = value; }
        }

        private List<MeasureSynergeticEffectWrapper> _synergeticEffects;
        public List<MeasureSynergeticEffectWrapper> SynergeticEffects
        {
            get { return _synergeticEffects ?? (_synergeticEffects = new List<MeasureSynergeticEffectWrapper>()); }
            set { _synergeticEffects = value; }
        }

        private List<MeasureEnvironmentalTargetWrapper> _environmentalTargets;
        public List<MeasureEnvironmentalTargetWrapper> EnvironmentalTargets
        {
            get { return _environmentalTargets ?? (_environmentalTargets = new List<MeasureEnvironmentalTargetWrapper>()); }
            set { _environmentalTargets = value; }
        }

        private List<MeasureEnvironmentalIndicatorWrapper> _environmentalIndicators;
        public List<MeasureEnvironmentalIndicatorWrapper> EnvironmentalIndicators
        {
            get { return _environmentalIndicators ?? (_environmentalIndicators = new List<MeasureEnvironmentalIndicatorWrapper>()); }
            set { _environmentalIndicators = value; }
        }

        private List<MeasureImpedimentWrapper> _impediments;
        public List<MeasureImpedimentWrapper> Impediments
        {
            get { return _impediments ?? (_impediments = new List<MeasureImpedimentWrapper>()); }
            set { _impediments = value; }
        }

        private List<MeasureEnvironmentalChangeWrapper> _environmentalChanges;
        public List<MeasureEnvironmentalChangeWrapper> EnvironmentalChanges
        {
            get { return _environmentalChanges ?? (_environmentalChanges = new List<MeasureEnvironmentalChangeWrapper>()); }
            set { _environmentalChanges = value; }
        }

        /// <summary>
        /// SubMeasures nests MeasureWrapper inside itself, and each child has its own lazily
        /// created lists. Code that walks or serializes this tree follows the children recursively.
        /// The nesting must therefore form a tree of finite depth, because a measure reachable from
        /// its own SubMeasures would send such a walk back into itself.
        /// </summary>
        private List<MeasureWrapper> _subMeasures;
        public List<MeasureWrapper> SubMeasures
        {
            get { return _subMeasures ?? (_subMeasures = new List<MeasureWrapper>()); }
            set { _subMeasures = value; }
        }
    }

    /// <summary>
    /// The small records from here down to MeasurePriorityWrapper pair an integer identifier with a
    /// Name and free-text fields. Their integer identifiers read as 0 when never assigned.
    /// </summary>
    [XmlType(TypeName = "MeasureEnvironmentalChange")]
    public class MeasureEnvironmentalChangeWrapper
    {
        public int MeasureEnvironmentalChangeIdentifier;
        public string Name;
        public string Comment;
    }

    [XmlType(TypeName = "MeasureImpediment")]
    public class MeasureImpedimentWrapper
    {
        public int MeasureImpedimentIdentifier;
        public string Name;
        public string Comment;
    }

    [XmlType(TypeName = "MeasureEnvironmentalIndicator")]
    public class MeasureEnvironmentalIndicatorWrapper
    {
        public int MeasureEnvironmentalIndicatorIdentifier;
        public string Name;
        /// <summary>
        /// PositiveOrNegative is free text, and no value is checked here. The same field appears on
        /// the environmental target and synergetic effect records.
        /// </summary>
        public string PositiveOrNegative;
        public string Comment;
    }

    [XmlType(TypeName = "MeasureEnvironmentalTarget")]
    public class MeasureEnvironmentalTargetWrapper
    {
        public int MeasureEnvironmentalTargetIdentifier;
        public string Name;
        public string PositiveOrNegative;
        public string Comment;
    }

    [XmlType(TypeName = "MeasureSynergeticEffect")]
    public class MeasureSynergeticEffectWrapper
    {
        public int MeasureSynergeticEffectIdentifier;
        public string Name;
        public string PositiveOrNegative;
        public string Comment;
    }

    [XmlType(TypeName = "MeasureCooperationPartner")]
    public class MeasureCooperationPartnerWrapper
    {
        public int MeasureCooperationPartnerIdentifier;
        public string Name;
        public string Comment;
    }

    [XmlType(TypeName = "MeasureFunding")]
    public class MeasureFundingWrapper
    {
        public int MeasureFundingIdentifier;
        public string Name;
        /// <summary>
        /// Percentage is nullable, so a funding source can be listed without a share. Nothing here
        /// checks that the shares across a measure's Fundings add up to any total.
        /// </summary>
        public double? Percentage;
        public string Comment;
    }

    [XmlType(TypeName = "MeasurePriority")]
    public class MeasurePriorityWrapper
    {
        /// <summary>
        /// In this record Name comes before the identifier. The fields hold the same kind of data
        /// as in the sibling records.
        /// </summary>
        public string Name;
        public int MeasurePriorityIdentifier;
        public int? Priority;
        public string Description;
    }

    [XmlType(TypeName = "MeasureCost")]
    public class MeasureCostFieldWrapper
    {
        /// <summary>
        /// This class keeps its values in private fields behind public properties. The serializer
        /// reads and writes the public properties, so the XML names follow the property names, not
        /// the underscore field names.
        /// </summary>
        private int _measureCostFieldIdentifier;
        private string _name;
        private double? _value;
        private string _unit;
        private double? _standardValue;
        private string _standardValueUnit;

        /// <summary>
        /// _yearCosts has no lazy getter, so YearCosts returns null until a list is assigned. Code
        /// that reads it must check for null before iterating or adding.
        /// </summary>
        private List<MeasureCostFieldYearValueWrapper> _yearCosts;

        public int MeasureCostFieldIdentifier
        {
            get { return _measureCostFieldIdentifier; }
            set { _measureCostFieldIdentifier = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public double? Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        public double? StandardValue
        {
            get { return _standardValue; }
            set { _standardValue = value; }
        }

        public string StandardValueUnit
        {
            get { return _standardValueUnit; }
            set { _standardValueUnit = value; }
        }

        public List<MeasureCostFieldYearValueWrapper> YearCosts
        {
            // Example: new MeasureCostFieldWrapper().YearCosts.Add(y) throws
            // NullReferenceException, because this getter returns the null field unchanged. Assign
            // a list first.
            get { return _yearCosts; }
            set { _yearCosts = value; }
        }
    }

    [XmlType(TypeName = "MeasureYearCost")]
    public class MeasureCostFieldYearValueWrapper
    {
        /// <summary>
        /// Year is stored as a string, so sorting or comparing year entries compares text. "2020"
        /// and "2021" order as expected, but entries of different lengths such as "999" and "1000"
        /// sort by characters, not by number.
        /// </summary>
        private string _year;
        /// <summary>
        /// Value is a non-nullable double, so each year entry always has a number, unlike the
        /// nullable Value on the parent cost field.
        /// </summary>
        private double _value;

        public string Year
        {
            get { return _year; }
            set { _year = value; }
        }

        public double Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    /// <summary>
    /// A definition record carries only the identifier and name of a cost field, without any values
    /// or year costs.
    /// </summary>
    [XmlType(TypeName = "MeasureCostFieldDefinition")]
    public class MeasureCostFieldDefinitionWrapper
    {
        private int _measureCostFieldIdentifier;
        private string _name;

        public int MeasureCostFieldIdentifier
        {
            get { return _measureCostFieldIdentifier; }
            set { _measureCostFieldIdentifier = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Returning Name means any code that formats this object with ToString shows its name. If
        /// Name is null, ToString returns null rather than an empty string.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Like the cost field definition, this holds only an identifier and a name. It has no ToString
    /// override, so formatting it yields the type name rather than Name.
    /// </summary>
    [XmlType(TypeName = "MeasureTextFieldDefinition")]
    public class MeasureTextFieldDefinitionWrapper
    {
        private int _measureTextFieldIdentifier;
        private string _name;

        public int MeasureTextFieldIdentifier
        {
            get { return _measureTextFieldIdentifier; }
            set { _measureTextFieldIdentifier = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }

    [XmlType(TypeName = "MeasureEffect")]
    public class MeasureEffectWrapper
    {
        /// <summary>
        /// Value with Unit and StandardValue with StandardValueUnit form two separate
        /// value-and-unit pairs, and each number is nullable. MeasureEffectType, UpOrDown and
        /// StandardValueUpOrDown are free-text strings, and none of their values is checked here.
        /// </summary>
        public int MeasureEffectIdentifier;
        public string Name;
        public string MeasureEffectType;
        public string UpOrDown;
        public double? Value;
        public string Unit;
        public double? StandardValue;
        public string StandardValueUnit;
        public string StandardValueUpOrDown;
    }


    /// <summary>
    /// No XmlType attribute is set, so the serializer uses the class name as the XML type name.
    /// Name and SwedishName are two labels for the same entry, and ToString returns only Name.
    /// </summary>
    public class MKNLesserDemandWrapper
    {
        public int LesserDemandIdentifier;
        public string Name;
        public string SwedishName;

        public override string ToString()
        {
            return Name;
        }
    }

    [XmlType(TypeName = "MKNSectionDefinition")]
    public class MKNSectionDefinitionWrapper
    {
        public int MKNSectionIdentifier;
        public string Name;
        public string SwedishName;
        public string SectionType;
        /// <summary>
        /// SortOrder is an int kept for callers that order sections. Nothing in this class sorts,
        /// and Demands keeps whatever order items were added in.
        /// </summary>
        public int SortOrder;

        private List<MKNSectionDemandWrapper> _demands;
        /// <summary>
        /// Demands follows the lazy list pattern, so a section with no demands reports an empty
        /// list, not null.
        /// </summary>
        public List<MKNSectionDemandWrapper> Demands
        {
            get { return _demands ?? (_demands = new List<MKNSectionDemandWrapper>()); }
            set { _demands = value; }
        }
    }

    [XmlType(TypeName = "MKNSectionDemand")]
    public class MKNSectionDemandWrapper
    {
        public int MKNSectionDemandIdentifier;
        public string Name;
        public string SwedishName;
        /// <summary>
        /// Color1 and Color2 are kept as plain strings, and no format is checked here.
        /// </summary>
        public string Color1;
        public string Color2;
    }

    /// <summary>
    /// Base record shared by the two parameter subclasses below, each of which adds one nullable
    /// number. ConnectedAquaticEcosystem and GroundWaterDependentEcoSystem read as false when never
    /// set.
    /// </summary>
    public class MKNParameterWrapper
    {
        public string Name;
        public string MotivationText;
        public string TypingMeasurementUnit;
        public string ReferenceLibraryItem;
        public bool ConnectedAquaticEcosystem;
        public bool GroundWaterDependentEcoSystem;
    }

    public class MKNBenchMarkParameterWrapper : MKNParameterWrapper
    {
        /// <summary>
        /// BenchMark is nullable, so a benchmark parameter can exist without a value.
        /// </summary>
        public double? BenchMark;
    }

    public class MKNTrendParameterWrapper : MKNParameterWrapper
    {
        /// <summary>
        /// StartingPointForReversingTrend is nullable in the same way, so a trend parameter can
        /// exist without a starting point.
        /// </summary>
        public double? StartingPointForReversingTrend;
    }

    /// <summary>
    /// The usage parameter, its classification and the motivation record below refer to each other
    /// through integer identifiers and copied names, not object references. Changing a name in one
    /// record does not update the copies held in another.
    /// </summary>
    public class MonitoringStationUsageParameter
    {
        public int MonitoringStationUsageParameterIdentifier;
        public string Name;
        public string SwedishName;

        public override string ToString()
        {
            return Name;
        }
    }

    public class MonitoringStationUsageParameterClassification
    {
        public int MonitoringStationUsageParameterClassificationIdentifier;
        public string Name;
        public string SwedishName;
    }

    /// <summary>
    /// Both the identifier and the name of the parameter and of the classification are copied in.
    /// Version and Date are strings with no parsing here, and References and ProtectedAreas use the
    /// lazy list pattern.
    /// </summary>
    public class MonitoringStationUsageParameterClassificationMotivation
    {
        public int MonitoringStationUsageParameterIdentifier;
        public string MonitoringStationUsageParameterName;
        public int MonitoringStationUsageParameterClassificationIdentifier;
        public string MonitoringStationUsageParameterClassificationName;
        public string MonitoringMonitoringStationEUID;
        public string Version;
        public string Date;
        public string ExternalIdentifier;
        public string Motivation;

        private List<ReferenceLibraryItemInfoWrapper> _references;
        public List<ReferenceLibraryItemInfoWrapper> References
        {
            get { return _references ?? (_references = new List<ReferenceLibraryItemInfoWrapper>()); }
            set { _references = value; }
        }

        private List<ProtectedAreaWrapper> _protectedAreas;
        public List<ProtectedAreaWrapper> ProtectedAreas
        {
            get { return _protectedAreas ?? (_protectedAreas = new List<ProtectedAreaWrapper>()); }
            set { _protectedAreas = value; }
        }
    }

    [XmlType(TypeName = "Municipality")]
    public class MunicipalityWrapper
    {
        /// <summary>
        /// MunicipalityCode and CountyCode are strings, so any leading zeros in a code are kept as
        /// given. MunicipalityIdentifier is a separate integer key.
        /// </summary>
        public string MunicipalityCode;
        public int MunicipalityIdentifier;
        public string Name;
        public string CountyCode;
    }

    [XmlType(TypeName = "ProtectedAreaCategory")]
    public class ProtectedAreaCategoryWrapper
    {
        public int ProtectedAreaCategoryIdentifier;
        public string Name;
        public string SwedishName;
        public string HelpURL;
        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// No XmlType attribute is set. Categories holds plain strings, not
    /// ProtectedAreaCategoryWrapper objects, so linking an area to a category record means
    /// comparing strings. The list is created on first read.
    /// </summary>
    public class ProtectedAreaWrapper
    {
        public string EUID;
        public string Name;
        public string URL;
        private List<string> _categories;

        public List<string> Categories
        {
            get { return _categories ?? (_categories = new List<string>()); }
            set { _categories = value; }
        }
    }

    [XmlType(TypeName = "ReferenceInformation")]
    public class ReferenceLibraryItemInfoWrapper
    {
        public int ReferenceIdentifier;
        public string Title;
        public string URL;
    }

    /// <summary>
    /// Municipalities, Counties and SubBasins have no initializer and stay null until assigned,
    /// while RiskSections is created with each instance. XmlArray and XmlArrayItem set the wrapper
    /// and item element names; for example, Counties is written as a Counties element containing
    /// County elements.
    /// </summary>
    [XmlType(TypeName = "Water")]
    public class WaterRiskWrapper
    {
        public string EU_CD;
        public string MS_CD;
        public string UUID;
        public string Name;
        public int WaterCategoryIdentifier;
        public string WaterCategory;
        public string WaterCategorySwedishName;

        [XmlArray("Municipalities")]
        [XmlArrayItem("Municipality")]
        public List<ItemWrapper> Municipalities;

        [XmlArray("Counties")]
        [XmlArrayItem("County")]
        public List<ItemWrapper> Counties;

        public string RBD;
        public string RBDSwedishName;
        public string Basin;
        public string BasinSwedishName;

        /// <summary>
        /// SubBasins items are written as SubBasinEUID elements that hold plain strings.
        /// </summary>
        [XmlArray("SubBasins")]
        [XmlArrayItem("SubBasinEUID")]
        public List<string> SubBasins;

        public string Auth;
        public string AuthSwedishName;
        public string Country;
        public string WaterURL;
        public string Version;

        /// <summary>
        /// RiskSections starts as an empty list on construction. Unlike the lazy getters, assigning
        /// null leaves it null.
        /// </summary>
        [XmlArray("WaterRiskSections")]
        [XmlArrayItem("WaterRiskSection")]
        public List<WaterRiskSectionWrapper> RiskSections = new List<WaterRiskSectionWrapper>();
    }

    [XmlType(TypeName = "WaterRiskSection")]
    public class WaterRiskSectionWrapper
    {
        /// <summary>
        /// XmlIgnore keeps SectionId and RiskId out of the XML, so they exist only in memory. After
        /// a write and read round trip both are 0, and only SectionName, Risk, ColorCode and the
        /// impacts remain.
        /// </summary>
        [XmlIgnore]
        public int SectionId;
        public string SectionName;

        [XmlIgnore]
        public int RiskId;
        public string Risk;
        public string ColorCode;

        /// <summary>
        /// Impacts is created with each section, and its items are written as WaterRiskImpact
        /// elements inside a WaterRiskImpacts element.
        /// </summary>
        [XmlArray("WaterRiskImpacts")]
        [XmlArrayItem("WaterRiskImpact")]
        public List<WaterRiskImpactWrapper> Impacts = new List<WaterRiskImpactWrapper>();
    }

    [XmlType(TypeName = "WaterRiskImpact")]
    public class WaterRiskImpactWrapper
    {
        /// <summary>
        /// As with sections, ImpactId and RiskId are skipped by the serializer and read back as 0.
        /// Only Impact, Risk and ColorCode travel in the XML.
        /// </summary>
        [XmlIgnore]
        public int ImpactId;
        public string Impact;

        [XmlIgnore]
        public int RiskId;
        public string Risk;
        public string ColorCode;
    }

    /// <summary>
    /// Each impact can hold sub-impacts of the same type, forming a tree whose depth is set by the
    /// data. Both lists use the lazy pattern, so a leaf reports an empty SubSurfaceWaterImpacts
    /// list, not null.
    /// </summary>
    [XmlType(TypeName = "SurfaceWaterImpact")]
    public class SurfaceWaterImpactWrapper
    {
        public int SurfaceWaterImpactIdentifier;
        public string Name;

        private List<ManagementCycleWrapper> _activeManagementCycles;
        public List<ManagementCycleWrapper> ActiveManagementCycles
        {
            get { return _activeManagementCycles ?? (_activeManagementCycles = new List<ManagementCycleWrapper>()); }
            set { _activeManagementCycles = value; }
        }

        private List<SurfaceWaterImpactWrapper> _subSurfaceWaterImpacts;
        public List<SurfaceWaterImpactWrapper> SubSurfaceWaterImpacts
        {
            get { return _subSurfaceWaterImpacts ?? (_subSurfaceWaterImpacts = new List<SurfaceWaterImpactWrapper>()); }
            set { _subSurfaceWaterImpacts = value; }
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// This record groups the possible classifications with the surface water impact tree. It has
    /// no XmlType attribute, and both lists are created on first read.
    /// </summary>
    public class SurfaceWaterImpactsInformation
    {

        private List<ParameterClassificationWrapper> _possibleClassifications;
        public List<ParameterClassificationWrapper> PossibleClassifications
        {
            get { return _possibleClassifications ?? (_possibleClassifications = new List<ParameterClassificationWrapper>()); }
            set { _possibleClassifications = value; }
        }

        private List<SurfaceWaterImpactWrapper> _surfaceWaterImpacts;
        public List<SurfaceWaterImpactWrapper> SurfaceWaterImpacts
        {
            get { return _surfaceWaterImpacts ?? (_surfaceWaterImpacts = new List<SurfaceWaterImpactWrapper>()); }
            set { _surfaceWaterImpacts = value; }
        }
    }

    /// <summary>
    /// Ground water pressures have the same shape as surface water impacts: a tree of pressures of
    /// the same type plus the management cycles they are active in, all in lazily created lists.
    /// </summary>
    [XmlType(TypeName = "GroundWaterPressure")]
    public class GroundWaterPressureWrapper
    {
        public int GroundWaterPressureIdentifier;
        public string Name;

        private List<ManagementCycleWrapper> _activeManagementCycles;
        public List<ManagementCycleWrapper> ActiveManagementCycles
        {
            get { return _activeManagementCycles ?? (_activeManagementCycles = new List<ManagementCycleWrapper>()); }
            set { _activeManagementCycles = value; }
        }

        private List<GroundWaterPressureWrapper> _subGroundWaterPressures;
        public List<GroundWaterPressureWrapper> SubGroundWaterPressures
        {
            get { return _subGroundWaterPressures ?? (_subGroundWaterPressures = new List<GroundWaterPressureWrapper>()); }
            set { _subGroundWaterPressures = value; }
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Each motivation record copies the identity of a water body as separate fields rather than
    /// holding a WaterRiskWrapper. Here References is a list of strings created with the instance,
    /// while the pressure and ecosystem motivations hold ReferenceLibraryItemInfoWrapper objects.
    /// </summary>
    [XmlType(TypeName = "MeasureGroundWaterImpactMotivation")]
    public class MeasureGroundWaterImpactMotivationWrapper
    {
        public string WaterEUID;
        public string WaterMSCD;
        public string WaterUUID;
        public string WaterName;
        public string WaterURL;
        public int WaterCategoryIdentifier;
        public string WaterCategory;
        public string WaterCategorySwedishName;
        public string MeasureGroundWaterImpactType;
        public int MeasureGroundWaterImpactTypeIdentifier;
        public int ParameterClassificationIdentifier;
        public string Classification;
        public string ColorCode;
        public string Version;
        public string Motivation;
        public string Date;

        /// <summary>
        /// Municipalities has no initializer and stays null until assigned, even though References
        /// beside it starts empty.
        /// </summary>
        [XmlArray("Municipalities")]
        [XmlArrayItem("Municipality")]
        public List<ItemWrapper> Municipalities;

        public List<string> References = new List<string>();
    }

    [XmlType(TypeName = "MeasureSurfaceWaterImpactMotivation")]
    public class MeasureSurfaceWaterImpactMotivationWrapper
    {
        public string WaterEUID;
        public string WaterMSCD;
        public string WaterUUID;
        public string WaterName;
        public string WaterURL;
        public int WaterCategoryIdentifier;
        public string WaterCategory;
        /// <summary>
        /// Unlike the ground water impact motivation, this record has no WaterCategorySwedishName
        /// field.
        /// </summary>
        public string MeasureSurfaceWaterImpactType;
        public int MeasureSurfaceWaterImpactTypeIdentifier;
        public int ParameterClassificationIdentifier;
        public string Classification;
        public string ColorCode;
        public string Version;
        public string Motivation;
        public string Date;

        [XmlArray("Municipalities")]
        [XmlArrayItem("Municipality")]
        public List<ItemWrapper> Municipalities;

        public List<string> References = new List<string>();
    }

    public class EnviromentalParameter
    {
        public string Name;
        public string SwedishName;

        public override string ToString()
        {
            return Name;
        }
    }

    public class ItemWrapper
    {
        public string Code;
        public string Name;
    }

    /// <summary>
    /// Unlike MeasureWrapper, the list fields here are plain fields without initializers, so each
    /// stays null until assigned. Code that reads SupportedParameters or the pressure and impact
    /// lists must check for null, and IsSurfaceWater reads as false when never set.
    /// </summary>
    [XmlType(TypeName = "WaterCategory")]
    public class LightWaterCategory
    {
        public int WaterCategoryIdentifier;
        public string Name;
        public string SwedishName;
        public string Description;

        public bool IsSurfaceWater;
        public string SizeUnit;
        public string SizeUnitKindSwedishName;

        public List<WaterCategoryParameter> SupportedParameters;
        public List<MeasurePressureWrapper> SurfaceWaterPressures;
        public List<MeasurePressureWrapper> GroundWaterPressures;
        public List<MeasureImpactWrapper> SurfaceWaterImpacts;
        public List<MeasureImpactWrapper> GroundWaterImpacts;
        public List<MeasureImpactWrapper> EcosystemDependingImpacts;

        public override string ToString()
        {
            return Name;
        }
    }

    [XmlType(TypeName = "MeasureGroundWaterPressureMotivation")]
    public class MeasureGroundWaterPressureMotivationWrapper
    {
        public string WaterEUID;
        public string WaterMSCD;
        public string WaterUUID;
        public string WaterName;
        public string WaterURL;
        public int WaterCategoryIdentifier;
        public string WaterCategory;
        /// <summary>
        /// Beside its own type name and identifier, each record stores a Root type name and
        /// identifier, all as given. Nothing here checks that the type actually sits under that
        /// root.
        /// </summary>
        public string RootMeasureGroundWaterPressureType;
        public int RootMeasureGroundWaterPressureTypeIdentifier;
        public string MeasureGroundWaterPressureType;
        public int MeasureGroundWaterPressureTypeIdentifier;
        public int ParameterClassificationIdentifier;
        public string Classification;
        public string ColorCode;
        public string Version;
        public string Motivation;
        public string Date;

        [XmlArray("Municipalities")]
        [XmlArrayItem("Municipality")]
        public List<ItemWrapper> Municipalities;

        public List<ReferenceLibraryItemInfoWrapper> References = new List<ReferenceLibraryItemInfoWrapper>();
    }

    /// <summary>
    /// This record has no XmlType attribute, unlike the other motivation records, so the serializer
    /// uses the class name as its XML type name.
    /// </summary>
    public class MeasureEcosystemDependantImpactMotivationWrapper
    {
        public string WaterEUID;
        public string WaterMSCD;
        public string WaterUUID;
        public string WaterName;
        public string WaterURL;
        public int WaterCategoryIdentifier;
        public string WaterCategory;
        public string MeasureEcosystemDependantImpactType;
        public int MeasureEcosystemDependantImpactTypeIdentifier;
        public int ParameterClassificationIdentifier;
        public string Classification;
        public string ColorCode;
        public string Version;
        public string Motivation;
        public string Date;

        [XmlArray("Municipalities")]
        [XmlArrayItem("Municipality")]
        public List<ItemWrapper> Municipalities;

        public List<ReferenceLibraryItemInfoWrapper> References = new List<ReferenceLibraryItemInfoWrapper>();
    }

    [XmlType(TypeName = "MeasureSurfaceWaterPressureMotivation")]
    public class MeasureSurfaceWaterPressureMotivationWrapper
    {
        public string WaterEUID;
        public string WaterMSCD;
        public string WaterUUID;
        public string WaterName;
        public string WaterURL;
        public int WaterCategoryIdentifier;
        public string WaterCategory;
        public string MeasureSurfaceWaterPressureType;
        public int MeasureSurfaceWaterPressureTypeIdentifier;
        public int ParameterClassificationIdentifier;
        public string Classification;
        public string ColorCode;
        public string Version;
        public string Motivation;
        public string Date;

        /// <summary>
        /// The Root type fields come after Date here, while in the ground water pressure motivation
        /// they come before the type fields.
        /// </summary>
        public string RootMeasureSurfaceWaterPressureType;
        public int RootMeasureSurfaceWaterPressureTypeIdentifier;

        [XmlArray("Municipalities")]
        [XmlArrayItem("Municipality")]
        public List<ItemWrapper> Municipalities;

        public List<ReferenceLibraryItemInfoWrapper> References = new List<ReferenceLibraryItemInfoWrapper>();
    }

    /// <summary>
    /// The exemption type is a lookup entry with an identifier, an English name and a Swedish name.
    /// ToString returns only Name, which is null if Name was never set.
    /// </summary>
    public class MKNExemptionTypeWrapper
    {
        public int ExemptionTypeIdentifier;
        public string Name;
        public string SwedishName;

        public override string ToString()
        {
            return Name;
        }
    }
}
