/*
 * Checks the XML shape of the API response wrappers. Each test fills an object graph and passes it
 * to WriteAndRead from XmlRoundTrip together with slash-separated element paths, which start at
 * the root element name. It then asserts on the typed copy that comes back. The paths record where
 * XML names differ from C# names, such as renamed properties, list item names, and roots that drop
 * or keep a Wrapper suffix. Many wrappers are filled with Add or collection initializers, which
 * only works because those wrappers create their lists themselves.
 */
namespace WaterCharacteristics.APIServices.Common.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using Xunit;
    using static XmlRoundTrip;

    /// <summary>
    /// One test a job: each builds its kind of response, writes it, checks the XML names and the
    /// values read back.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Returns a new list on every call, so no two objects in a test share one mutable list.
        /// The codes 2080 and 2081 and the names Falun and Borlänge are what several reads expect
        /// back.
        /// </summary>
        private static List<ItemWrapper> TwoMunicipalities()
        {
            return new List<ItemWrapper> { new ItemWrapper { Code = "2080", Name = "Falun" }, new ItemWrapper { Code = "2081", Name = "Borlänge" } };
        }

        [Fact]
        public void MethodListing()
        {
            // Describes one method with two formats and two parameters. The first parameter passes
            // its explanation and the required flag directly. The second passes the text "stored"
            // plus an explanationTranslator, and the read shows which of the two ends up as
            // Explanation.
            var method = new APIMethod
            {
                Method = "GetWaters",
                SupportedFormats = new List<APIResponseFormats> { APIResponseFormats.XML, APIResponseFormats.Json },
                SupportedParameters = new List<ServiceParameterInfo>
                {
                    new ServiceParameterInfo("format", "Response format", true)
                    {
                        // The first value is marked as the default. The second passes "JSON" as a
                        // second constructor argument, and the read expects that text as its
                        // Explanation.
                        ValidValues = new List<ServiceParameterValueInfo> { new ServiceParameterValueInfo("xml") { IsDefaultValue = true }, new ServiceParameterValueInfo("json", "JSON") }
                    },
                    new ServiceParameterInfo("county", "stored", explanationTranslator: name => "Explains " + name)
                }
            };

            // The property Method is written as a lowercase method element, and
            // ServiceParameterInfo items appear as ServiceParameter. This is why the paths differ
            // from the C# names.
            var read = WriteAndRead(method, "APIMethod/method", "APIMethod/SupportedFormats/APIResponseFormats",
                "APIMethod/SupportedParameters/ServiceParameter/ValidValues/ServiceParameterValue");

            Assert.Equal("GetWaters", read.Method);
            // The enum values must come back in the order they were written, XML first and then
            // Json.
            Assert.Equal(new[] { APIResponseFormats.XML, APIResponseFormats.Json }, read.SupportedFormats);
            var format = read.SupportedParameters[0];
            Assert.True(format.Required);
            Assert.Equal("Response format", format.Explanation);
            // Select projects just the value strings, so the assertion checks both the content and
            // the order of the list.
            Assert.Equal(new[] { "xml", "json" }, format.ValidValues.Select(v => v.Value));
            Assert.True(format.ValidValues[0].IsDefaultValue);
            Assert.Equal("JSON", format.ValidValues[1].Explanation);
            // The explanation read back is the translator's output for the name, "Explains " +
            // "county", not the literal "stored" that was passed alongside it.
            Assert.Equal("Explains county", read.SupportedParameters[1].Explanation);
        }

        [Fact]
        public void Waters()
        {
            // The second water sets only a name and a surface area. This checks that a sparsely
            // filled item still reads back in its position.
            var waters = new List<WaterWrapper>
            {
                new WaterWrapper
                {
                    // The C# property is spelled Municipalites, but the paths show the XML element
                    // is Municipalities with MunicipalityCode items. SubBasins holds EU_ID items.
                    Name = "Dalälven", LengthKM = 12.5, SubBasins = new List<string> { "SE1000", "SE1001" },
                    Municipalites = new List<string> { "2080", "2081" },
                    Coordinates = new List<CoordInfoWrapper> { new CoordInfoWrapper { XValue = "6700000", YValue = "1500000", Format = "RT90" } }
                },
                new WaterWrapper { Name = "Siljan", SurfaceAreaKM2 = 290.4 }
            };

            // A bare list is written under an ArrayOf root followed by the item's XML type name.
            // Here that name is Water rather than WaterWrapper, giving ArrayOfWater.
            var read = WriteAndRead(waters, "ArrayOfWater/Water/SubBasins/EU_ID", "ArrayOfWater/Water/Municipalities/MunicipalityCode",
                "ArrayOfWater/Water/Coordinates/CoordInfoWrapper");

            Assert.Equal(new[] { "Dalälven", "Siljan" }, read.Select(w => w.Name));
            // Exact double equality relies on 12.5 and 290.4 parsing back from their XML text to
            // the same double values.
            Assert.Equal(12.5, read[0].LengthKM);
            Assert.Equal(290.4, read[1].SurfaceAreaKM2);
            Assert.Equal(new[] { "SE1000", "SE1001" }, read[0].SubBasins);
            Assert.Equal(new[] { "2080", "2081" }, read[0].Municipalites);
            Assert.Equal("RT90", read[0].Coordinates[0].Format);
        }

        [Fact]
        public void ClassifiedWaters()
        {
            // Counties reuses ItemWrapper and SubBasins is a plain string list, yet each gets its
            // own item name: County and SubBasinEUID.
            var water = new ClassifiedWaterWrapper
            {
                Name = "Runn",
                Municipalities = TwoMunicipalities(),
                Counties = new List<ItemWrapper> { new ItemWrapper { Code = "20", Name = "Dalarna" } },
                SubBasins = new List<string> { "SE1000", "SE1001" }
            };
            // Motivations is filled with Add, so the wrapper creates it. Its XML name is
            // WaterClassificationMotivations with WaterClassificationMotivation items.
            water.Motivations.Add(new WaterParameterClassificationWrapper
            {
                Parameter = "Ecological status", Classification = "Good",
                ClassificationConfidence = new WaterParameterClassificationConfidenceFields { YearFrom = 2013, YearTo = 2018 },
                ImpactTypes = new List<string> { "Nutrients", "Acidification" }
            });
            // This motivation has no confidence and no impact types. The final assertion requires
            // the confidence to stay null rather than come back as an empty object.
            water.Motivations.Add(new WaterParameterClassificationWrapper { Parameter = "Chemical status", Classification = "Bad" });

            var read = WriteAndRead(water, "Water/Municipalities/Municipality", "Water/Counties/County", "Water/SubBasins/SubBasinEUID",
                "Water/WaterClassificationMotivations/WaterClassificationMotivation/ClassificationConfidence",
                "Water/WaterClassificationMotivations/WaterClassificationMotivation/ImpactTypes/ImpactType");

            Assert.Equal(new[] { "Falun", "Borlänge" }, read.Municipalities.Select(m => m.Name));
            Assert.Equal("20", read.Counties[0].Code);
            Assert.Equal(new[] { "SE1000", "SE1001" }, read.SubBasins);
            // Classifications read back in the order they were added, Good then Bad.
            Assert.Equal(new[] { "Good", "Bad" }, read.Motivations.Select(m => m.Classification));
            Assert.Equal(2018, read.Motivations[0].ClassificationConfidence.YearTo);
            Assert.Equal(new[] { "Nutrients", "Acidification" }, read.Motivations[0].ImpactTypes);
            Assert.Null(read.Motivations[1].ClassificationConfidence);
        }

        [Fact]
        public void EnvironmentalQualityStandards()
        {
            // Version is a single nested element, so its path ends at WaterMKN/Version. Sections
            // is used through Add below, so the wrapper creates that list.
            var mkn = new WaterMKNWrapper { Name = "Runn", Municipalites = TwoMunicipalities(), Version = new ParameterVersionWrapper { Name = "2016" } };
            // The first section fills each child list with one item, so every list path under
            // MKNSection has something to write.
            mkn.Sections.Add(new MKNSectionWrapper
            {
                Name = "Ecological status",
                NonPriorityPollutants = new List<PollutantWrapper> { new PollutantWrapper { Name = "Lead", CAS = "7439-92-1" } },
                ProtectedAreas = new List<MKNProtectedAreaWrapper> { new MKNProtectedAreaWrapper { EU_ID = "SE0001", ProtectedAreaName = "Runn" } },
                Exemptions = new List<MKNExemptionWrapper>
                {
                    new MKNExemptionWrapper { Substance = "Mercury", Types = new List<MKNExemptionTypeWrapper> { new MKNExemptionTypeWrapper { Name = "Lesser demand" } } }
                },
                TrendParameters = new List<MKNTrendParameterWrapper> { new MKNTrendParameterWrapper { Name = "Nitrate", StartingPointForReversingTrend = 0.75 } },
                BenchMarkParameters = new List<MKNBenchMarkParameterWrapper> { new MKNBenchMarkParameterWrapper { Name = "Chloride", BenchMark = 100 } }
            });
            // The second section holds nothing but a name. This checks that section order survives
            // and that absent child lists do not upset the read.
            mkn.Sections.Add(new MKNSectionWrapper { Name = "Chemical status" });
            // The section definition is a separate root, MKNSectionDefinition, written on its own.
            // Its Demands list is filled with Add, so the wrapper creates it too.
            var definition = new MKNSectionDefinitionWrapper { Name = "Ecological status", SortOrder = 2 };
            definition.Demands.Add(new MKNSectionDemandWrapper { Name = "Good", Color1 = "#00FF00" });
            definition.Demands.Add(new MKNSectionDemandWrapper { Name = "High", Color1 = "#0000FF" });

            // This shared prefix names the section's element path. Each path below appends a list
            // name and its item name.
            const string section = "WaterMKN/MKNSections/MKNSection/";
            // NonPriorityPollutants keeps the default item name PollutantWrapper, while the other
            // section lists use shorter names such as ProtectedArea and Exemption.
            var read = WriteAndRead(mkn, "WaterMKN/Municipalities/Municipality", "WaterMKN/Version", section + "NonPriorityPollutants/PollutantWrapper",
                section + "ProtectedAreas/ProtectedArea", section + "Exemptions/Exemption/ExemptionTypes/ExemptionType",
                section + "TrendParameters/TrendParameter", section + "BenchMarkParameters/BenchMarkParameter");
            var readDefinition = WriteAndRead(definition, "MKNSectionDefinition/Demands/MKNSectionDemand");

            Assert.Equal("2016", read.Version.Name);
            Assert.Equal(new[] { "Ecological status", "Chemical status" }, read.Sections.Select(s => s.Name));
            var first = read.Sections[0];
            Assert.Equal("7439-92-1", first.NonPriorityPollutants[0].CAS);
            Assert.Equal("SE0001", first.ProtectedAreas[0].EU_ID);
            Assert.Equal("Lesser demand", first.Exemptions[0].Types[0].Name);
            Assert.Equal(0.75, first.TrendParameters[0].StartingPointForReversingTrend);
            // BenchMark 100 and StartingPointForReversingTrend 0.75 are the only numbers in the
            // section, and both must come back unchanged.
            Assert.Equal(100, first.BenchMarkParameters[0].BenchMark);
            Assert.Equal(2, readDefinition.SortOrder);
            Assert.Equal(new[] { "Good", "High" }, readDefinition.Demands.Select(d => d.Name));
            // These two small types are written as roots named after their class, with the Wrapper
            // suffix kept.
            Assert.Equal("Relief", WriteAndRead(new MKNLesserDemandWrapper { Name = "Relief" }, "MKNLesserDemandWrapper").Name);
            Assert.Equal("Delay", WriteAndRead(new MKNRespiteWrapper { Name = "Delay" }, "MKNRespiteWrapper").Name);
        }

        [Fact]
        public void WaterRisk()
        {
            var water = new WaterRiskWrapper { Name = "Runn", Municipalities = TwoMunicipalities() };
            // SectionId 4, RiskId 2 and the impact ids 7 and 8 are set here, yet the reads below
            // expect 0 for every one of them. The names and risk texts are carried through the
            // XML; these ids are not.
            var section = new WaterRiskSectionWrapper { SectionId = 4, SectionName = "Eutrophication", RiskId = 2, Risk = "At risk" };
            section.Impacts.Add(new WaterRiskImpactWrapper { ImpactId = 7, Impact = "Nutrients", RiskId = 2, Risk = "At risk" });
            section.Impacts.Add(new WaterRiskImpactWrapper { ImpactId = 8, Impact = "Habitat", Risk = "No risk" });
            water.RiskSections.Add(section);

            // Only the impact path is listed. RiskSections is written as WaterRiskSections with
            // WaterRiskSection items, and Impacts as WaterRiskImpacts.
            var read = WriteAndRead(water, "Water/WaterRiskSections/WaterRiskSection/WaterRiskImpacts/WaterRiskImpact");

            // Single also asserts that exactly one section came back.
            var readSection = read.RiskSections.Single();
            Assert.Equal("Eutrophication", readSection.SectionName);
            Assert.Equal(0, readSection.SectionId);
            Assert.Equal(0, readSection.RiskId);
            Assert.Equal(new[] { "Nutrients", "Habitat" }, readSection.Impacts.Select(i => i.Impact));
            // A tuple compares both ids of each impact against 0 in a single assertion, over all
            // impacts.
            Assert.All(readSection.Impacts, i => Assert.Equal((0, 0), (i.ImpactId, i.RiskId)));
        }

        [Fact]
        public void GeneralDescription()
        {
            // HTMLText holds markup. The serializer escapes it as element text, so it must come
            // back as the exact string with its tags.
            var description = new WaterGeneralDescriptionWrapper
            {
                EU_CD = "SE1", HTMLText = "<p>A lake</p>",
                References = new List<ReferenceLibraryItemInfoWrapper>
                {
                    new ReferenceLibraryItemInfoWrapper { ReferenceIdentifier = 1, Title = "Survey" },
                    new ReferenceLibraryItemInfoWrapper { ReferenceIdentifier = 2, Title = "Report" }
                }
            };

            // References are written as ReferenceInformation items. Measure, Improvement and the
            // motivation types use the same item name.
            var read = WriteAndRead(description, "WaterGeneralDescription/References/ReferenceInformation");

            Assert.Equal("<p>A lake</p>", read.HTMLText);
            Assert.Equal(new[] { 1, 2 }, read.References.Select(r => r.ReferenceIdentifier));
        }

        [Fact]
        public void AreasAndAuthorities()
        {
            // A basin lists its river basin districts as plain strings in RBD elements.
            var basin = WriteAndRead(new BasinWrapper { Name = "Dalälven", RBDs = new List<string> { "SE3", "SE4" } }, "Basin/RBDs/RBD");
            // Five lists share one item type but each gets its own list and item names. UnTyped is
            // written as UnTypedWorkAreas with WorkArea items.
            var workAreas = new WorkAreaList
            {
                SubUnits = new List<WorkAreaWrapper> { new WorkAreaWrapper { ID = "S1", Name = "North", Type = "SubUnit" } },
                OperationalAreas = new List<WorkAreaWrapper> { new WorkAreaWrapper { ID = "O1", Name = "East" } },
                WaterCouncils = new List<WorkAreaWrapper> { new WorkAreaWrapper { ID = "W1" } },
                MeasuresAreas = new List<WorkAreaWrapper> { new WorkAreaWrapper { ID = "M1" } },
                UnTyped = new List<WorkAreaWrapper> { new WorkAreaWrapper { ID = "U1" } }
            };
            var read = WriteAndRead(workAreas, "WorkAreas/SubUnits/SubUnit", "WorkAreas/OperationalAreas/OperationalArea",
                "WorkAreas/WaterCouncils/WaterCouncil", "WorkAreas/MeasuresAreas/MeasuresArea", "WorkAreas/UnTypedWorkAreas/WorkArea");

            Assert.Equal(new[] { "SE3", "SE4" }, basin.RBDs);
            // ToString joins ID, Name and Type with " - ". An unset Type leaves the trailing
            // separator, as in "O1 - East - ".
            Assert.Equal("S1 - North - SubUnit", read.SubUnits[0].ToString());
            Assert.Equal("O1 - East - ", read.OperationalAreas[0].ToString());
            // Reads the single ID from each of the last three lists and compares the three IDs at
            // once.
            Assert.Equal(new[] { "W1", "M1", "U1" }, new[] { read.WaterCouncils, read.MeasuresAreas, read.UnTyped }.Select(l => l.Single().ID));
            // These roots drop the Wrapper suffix, giving SubBasin, RBD, County, Municipality and
            // CompetentAuthority.
            Assert.Equal(123.5, WriteAndRead(new SubBasinWrapper { EU_ID = "SE1000", SurfaceAreaKM2 = 123.5 }, "SubBasin").SurfaceAreaKM2);
            Assert.Equal("Bottenhavet", WriteAndRead(new RiverBasinDistrictWrapper { EnglishName = "Bottenhavet" }, "RBD").EnglishName);
            Assert.Equal(20, WriteAndRead(new CountyWrapper { CountyCode = "W", CountyIdentifier = 20 }, "County").CountyIdentifier);
            Assert.Equal("W", WriteAndRead(new MunicipalityWrapper { MunicipalityCode = "2080", CountyCode = "W" }, "Municipality").CountyCode);
            Assert.Equal("SE3", WriteAndRead(new CompetentAuthorityWrapper { CompetentAuthorityID = "SE3" }, "CompetentAuthority").CompetentAuthorityID);
        }

        [Fact]
        public void PointInfo()
        {
            // The report unit is a nested water holding only a name. The read checks it twice,
            // once through the nearby water and once through the sub-basin water.
            var reportUnit = new PointWaterWrapper { Name = "Dalälven main" };
            var nearby = new PointWaterWrapper
            {
                Name = "Dalälven", EU_CD = "SE1", LineCode = 3, ReportUnit = reportUnit,
                Municipalites = new List<PointMunicipalityWrapper> { new PointMunicipalityWrapper { MunicipalityCode = "2080", CountyCode = "20" } },
                SubBasins = new List<PointSubBasin> { new PointSubBasin { EUID = "SE1000" }, new PointSubBasin { EUID = "SE1001" } }
            };
            // GivenCoordinate = { ... } sets properties on an existing object, so PointInfoWrapper
            // must create the coordinate. NearbyWaters is filled by Add for the same reason.
            var point = new PointInfoWrapper { MunicipalityCode = "2080", GivenCoordinate = { XValue = "6700000", YValue = "1500000" } };
            point.NearbyWaters.Add(nearby);
            point.NearbyWaters.Add(new PointWaterWrapper { Name = "Runn" });
            // Built from nearby, the sub-basin water is expected to carry its name, EU_CD, line
            // code, municipalities, sub-basins and report unit, as the reads below check. Only
            // SubBasinOrderForEUCD is set on it directly.
            point.SubBasinWater = new SubBasinWater(nearby) { SubBasinOrderForEUCD = 2 };

            // Within a nearby water, Municipalites is written as Municipalities with Municipality
            // items and SubBasins with SubBasin items. SubBasinWater is its own element under
            // PointInfo.
            var read = WriteAndRead(point, "PointInfo/GivenCoordinate", "PointInfo/NearbyWaters/Water/Municipalities/Municipality",
                "PointInfo/NearbyWaters/Water/SubBasins/SubBasin", "PointInfo/NearbyWaters/Water/ReportUnit", "PointInfo/SubBasinWater");

            Assert.Equal("1500000", read.GivenCoordinate.YValue);
            Assert.Equal(new[] { "Dalälven", "Runn" }, read.NearbyWaters.Select(w => w.Name));
            Assert.Equal("Dalälven main", read.NearbyWaters[0].ReportUnit.Name);
            var subBasinWater = read.SubBasinWater;
            Assert.Equal(2, subBasinWater.SubBasinOrderForEUCD);
            // A tuple checks the three carried fields together: ("Dalälven", "SE1", 3).
            Assert.Equal(("Dalälven", "SE1", 3), (subBasinWater.Name, subBasinWater.EU_CD, subBasinWater.LineCode));
            Assert.Equal("20", subBasinWater.Municipalites.Single().CountyCode);
            // The EUIDs come back in the order the nearby water listed them.
            Assert.Equal(new[] { "SE1000", "SE1001" }, subBasinWater.SubBasins.Select(s => s.EUID));
            Assert.Equal("Dalälven main", subBasinWater.ReportUnit.Name);
        }

        [Fact]
        public void Statistics()
        {
            // The four lowercase fields are set here. The checks against xml below show
            // municipalityname and workareaname written as attributes of the WaterStatistics root.
            var statistics = new WaterStatistics { municipalitycode = "2080", municipalityname = "Falun", workarea = "W1", workareaname = "North" };
            // TotalCount 12 equals the counts 7 + 5 of the two classifications added next. Each
            // value is set by hand; none is derived here.
            var parameter = new ParameterStatistic { Parameter = "Ecological status", TotalCount = 12 };
            parameter.PossibleClassifications.Add(new ParameterClassificationWrapper { Name = "Good", Color = "#00FF00" });
            parameter.Classifications.Add(new Classification { Name = "Good", Count = 7 });
            parameter.Classifications.Add(new Classification { Name = "Bad", Count = 5 });
            var category = new WaterCategory { Name = "Lake", PossibleMKNTargetStatuses = new List<MKNTargetStatus> { new MKNTargetStatus { Name = "Good" } } };
            category.ParameterStatistics.Add(parameter);
            statistics.WaterCategories.Add(category);
            // An empty River category checks that category order holds even when one has no
            // parameter statistics.
            statistics.WaterCategories.Add(new WaterCategory { Name = "River" });
            // The per-parameter statistics are a separate root. IntegerValue 4 is set only on the
            // Good entry, and only that one is checked.
            var byParameter = new WaterParameterClassificationStatistics { Parameter = "Ecological status", TotalNumberOfWatersInArea = 12 };
            byParameter.Classifications.Add(new ParameterClassificationStatistics { Name = "Good", NumberOfWaters = 7, IntegerValue = 4 });
            byParameter.Classifications.Add(new ParameterClassificationStatistics { Name = "Bad", NumberOfWaters = 5 });

            const string parameterPath = "WaterStatistics/WaterCategories/WaterCategory/ParameterStatistics/ParameterStatistic/";
            // This overload also returns the written root element through xml, which the attribute
            // checks read with a string cast.
            var read = WriteAndRead(statistics, out var xml, parameterPath + "Classifications/Classification",
                parameterPath + "PossibleClassifications/ParameterClassification", "WaterStatistics/WaterCategories/WaterCategory/PossibleMKNTargetStatuses/MKNTargetStatus");
            var readByParameter = WriteAndRead(byParameter, "WaterParameterClassificationStatistics/Classifications/ParameterClassificationStatistics");

            Assert.Equal("Falun", (string)xml.Attribute("municipalityname"));
            Assert.Equal("North", (string)xml.Attribute("workareaname"));
            // The attribute values read back into the same fields they came from.
            Assert.Equal(("2080", "W1"), (read.municipalitycode, read.workarea));
            Assert.Equal(new[] { "Lake", "River" }, read.WaterCategories.Select(c => c.Name));
            var readParameter = read.WaterCategories[0].ParameterStatistics.Single();
            Assert.Equal(new[] { 7, 5 }, readParameter.Classifications.Select(c => c.Count));
            Assert.Equal("#00FF00", readParameter.PossibleClassifications[0].Color);
            Assert.Equal("Good", read.WaterCategories[0].PossibleMKNTargetStatuses[0].Name);
            Assert.Equal(new[] { 7, 5 }, readByParameter.Classifications.Select(c => c.NumberOfWaters));
            Assert.Equal(4, readByParameter.Classifications[0].IntegerValue);
        }

        [Fact]
        public void WaterCategoriesAndParameters()
        {
            // The parameter fills three lists through assignment and a fourth,
            // ActiveManagementCycles, through Add, which requires the wrapper to create that list
            // itself.
            var parameter = new WaterCategoryParameter
            {
                Name = "Phosphorus",
                ParameterClassifications = new List<ParameterClassificationWrapper> { new ParameterClassificationWrapper { Name = "Good" } },
                ParameterValues = new List<ParameterValueWrapper> { new ParameterValueWrapper { Name = "Total" } },
                ParameterVersions = new List<ParameterVersionWrapper> { new ParameterVersionWrapper { Name = "2016" } }
            };
            parameter.ActiveManagementCycles.Add(new ManagementCycleWrapper { Name = "2016-2021", ActiveForParameters = true });
            // LightWaterCategory is written under the root name WaterCategory. Its second
            // supported parameter carries nothing but a name.
            var category = new LightWaterCategory
            {
                Name = "Lake", IsSurfaceWater = true,
                SupportedParameters = new List<WaterCategoryParameter> { parameter, new WaterCategoryParameter { Name = "Nitrogen" } },
                SurfaceWaterPressures = new List<MeasurePressureWrapper> { new MeasurePressureWrapper { Name = "Point sources" } },
                SurfaceWaterImpacts = new List<MeasureImpactWrapper> { new MeasureImpactWrapper { Name = "Nutrients" } }
            };
            // EnviromentalParameter is spelled as declared. Parameters is written as
            // EnviromentalParameters under the QualityFactor root.
            var factor = new QualityFactor
            {
                Name = "Biology",
                Parameters = new List<EnviromentalParameter> { new EnviromentalParameter { Name = "Fish" }, new EnviromentalParameter { Name = "Plankton" } }
            };

            // This prefix holds the paths of the supported parameters' child lists. Pressures and
            // impacts hang directly under WaterCategory, as Pressure and Impact items.
            const string supported = "WaterCategory/SupportedParameters/WaterCategoryParameter/";
            var read = WriteAndRead(category, supported + "ParameterClassifications/ParameterClassification", supported + "ParameterValues/ParameterValue",
                supported + "ParameterVersions/ParameterVersion", supported + "ActiveManagementCycles/ManagementCycle",
                "WaterCategory/SurfaceWaterPressures/Pressure", "WaterCategory/SurfaceWaterImpacts/Impact");
            var readFactor = WriteAndRead(factor, "QualityFactor/EnviromentalParameters/EnviromentalParameter");

            Assert.True(read.IsSurfaceWater);
            Assert.Equal(new[] { "Phosphorus", "Nitrogen" }, read.SupportedParameters.Select(p => p.Name));
            var readParameter = read.SupportedParameters[0];
            Assert.Equal(("Good", "Total", "2016"), (readParameter.ParameterClassifications[0].Name, readParameter.ParameterValues[0].Name, readParameter.ParameterVersions[0].Name));
            Assert.True(readParameter.ActiveManagementCycles.Single().ActiveForParameters);
            Assert.Equal("Point sources", read.SurfaceWaterPressures[0].Name);
            Assert.Equal("Nutrients", read.SurfaceWaterImpacts[0].Name);
            Assert.Equal(new[] { "Fish", "Plankton" }, readFactor.Parameters.Select(p => p.Name));
            // Both wrappers round-trip as bare roots named Parameter and ReferenceValueUnit.
            Assert.Equal("Oxygen", WriteAndRead(new ParameterWrapper { Name = "Oxygen" }, "Parameter").Name);
            Assert.Equal("mg/l", WriteAndRead(new ReferenceValueUnitWrapper { Symbol = "mg/l" }, "ReferenceValueUnit").Symbol);
        }

        [Fact]
        public void PressuresAndImpacts()
        {
            // The same classification object goes into all five information objects. Each object
            // is written separately, so every write produces its own copy of it.
            var classification = new ParameterClassificationWrapper { Name = "Significant" };
            // PossibleClassifications and the Sub lists are filled through collection
            // initializers, which call Add on lists the wrappers must create.
            var surfacePressures = new SurfaceWaterPressuresInformation { PossibleClassifications = { classification } };
            surfacePressures.SurfaceWaterPressures.Add(new SurfaceWaterPressureWrapper { Name = "Agriculture", SubSurfaceWaterPressures = { new SurfaceWaterPressureWrapper { Name = "Drainage" } } });
            var groundPressures = new GroundWaterPressuresInformation { PossibleClassifications = { classification } };
            groundPressures.GroundWaterPressures.Add(new GroundWaterPressureWrapper { Name = "Mining", SubGroundWaterPressures = { new GroundWaterPressureWrapper { Name = "Tailings" } } });
            var groundImpacts = new GroundWaterImpactsInformation { PossibleClassifications = { classification } };
            groundImpacts.GroundWaterImpacts.Add(new GroundWaterImpactWrapper { Name = "Chemical", SubGroundWaterImpacts = { new GroundWaterImpactWrapper { Name = "Nitrate" } } });
            var ecosystemImpacts = new EcosystemDependingImpactsInformation { PossibleClassifications = { classification } };
            ecosystemImpacts.EcosystemDependingImpacts.Add(new EcosystemDependingImpactWrapper { Name = "Wetland", SubEcosystemDependingImpacts = { new EcosystemDependingImpactWrapper { Name = "Drying" } } });
            var surfaceImpacts = new SurfaceWaterImpactsInformation { PossibleClassifications = { classification } };
            surfaceImpacts.SurfaceWaterImpacts.Add(new SurfaceWaterImpactWrapper { Name = "Nutrients", SubSurfaceWaterImpacts = { new SurfaceWaterImpactWrapper { Name = "Phosphorus" } } });

            // Sub-items reuse their parent's item name. A SurfaceWaterPressure holds
            // SubSurfaceWaterPressures containing further SurfaceWaterPressure elements.
            Assert.Equal("Drainage", WriteAndRead(surfacePressures, "SurfaceWaterPressuresInformation/PossibleClassifications/ParameterClassification",
                "SurfaceWaterPressuresInformation/SurfaceWaterPressures/SurfaceWaterPressure/SubSurfaceWaterPressures/SurfaceWaterPressure")
                .SurfaceWaterPressures[0].SubSurfaceWaterPressures[0].Name);
            // Only the ground pressures also check the shared possible classification after the
            // read.
            var readGroundPressures = WriteAndRead(groundPressures, "GroundWaterPressuresInformation/GroundWaterPressures/GroundWaterPressure/SubGroundWaterPressures/GroundWaterPressure");
            Assert.Equal("Tailings", readGroundPressures.GroundWaterPressures[0].SubGroundWaterPressures[0].Name);
            Assert.Equal("Significant", readGroundPressures.PossibleClassifications[0].Name);
            Assert.Equal("Nitrate", WriteAndRead(groundImpacts, "GroundWaterImpactsInformation/GroundWaterImpacts/GroundWaterImpact/SubGroundWaterImpacts/GroundWaterImpact")
                .GroundWaterImpacts[0].SubGroundWaterImpacts[0].Name);
            Assert.Equal("Drying", WriteAndRead(ecosystemImpacts,
                "EcosystemDependingImpactsInformation/EcosystemDependingImpacts/EcosystemDependingImpact/SubEcosystemDependingImpacts/EcosystemDependingImpact")
                .EcosystemDependingImpacts[0].SubEcosystemDependingImpacts[0].Name);
            Assert.Equal("Phosphorus", WriteAndRead(surfaceImpacts, "SurfaceWaterImpactsInformation/SurfaceWaterImpacts/SurfaceWaterImpact/SubSurfaceWaterImpacts/SurfaceWaterImpact")
                .SurfaceWaterImpacts[0].SubSurfaceWaterImpacts[0].Name);

            // The measure impact types nest the same way, one level deep, under their own Sub
            // lists.
            var surfaceType = new MeasureSurfaceWaterImpactTypeWrapper { Name = "Nutrients", SubMeasureSurfaceWaterImpactTypes = { new MeasureSurfaceWaterImpactTypeWrapper { Name = "Phosphorus" } } };
            var groundType = new MeasureGroundWaterImpactTypeWrapper { Name = "Chemical", SubMeasureGroundWaterImpactTypes = { new MeasureGroundWaterImpactTypeWrapper { Name = "Nitrate" } } };
            var ecosystemType = new MeasuresEcosystemDependingImpactTypeWrapper { Name = "Wetland", SubMeasuresEcosystemDependingImpactTypes = { new MeasuresEcosystemDependingImpactTypeWrapper { Name = "Drying" } } };
            Assert.Equal("Phosphorus", WriteAndRead(surfaceType, "MeasureSurfaceWaterImpactType/SubMeasureSurfaceWaterImpactTypes/MeasureSurfaceWaterImpactType")
                .SubMeasureSurfaceWaterImpactTypes[0].Name);
            Assert.Equal("Nitrate", WriteAndRead(groundType, "MeasureGroundWaterImpactType/SubMeasureGroundWaterImpactTypes/MeasureGroundWaterImpactType")
                .SubMeasureGroundWaterImpactTypes[0].Name);
            Assert.Equal("Drying", WriteAndRead(ecosystemType,
                "MeasuresEcosystemDependingImpactType/SubMeasuresEcosystemDependingImpactTypes/MeasuresEcosystemDependingImpactType")
                .SubMeasuresEcosystemDependingImpactTypes[0].Name);
        }

        [Fact]
        public void Measures()
        {
            // Every list property is filled with a collection initializer, so MeasureWrapper must
            // create each of them. SubMeasures nests two more measures, written as Measure
            // elements.
            var measure = new MeasureWrapper
            {
                ID = "M1", Name = "Wetland", StartYear = 2020,
                MeasureType = new MeasureTypeWrapper { ID = "T1", Name = "Wetlands" },
                Status = new MeasureStatusWrapper { Name = "Planned" },
                MeasureLocations = { new MeasureLocationWrapper { ID = "SE1", LocationType = "Water" } },
                Units = { new MeasureUnitValueWrapper { Name = "ha", IsPrimary = true, Value = 4.5 } },
                SurfaceWaterPressures = { new MeasurePressureWrapper { Name = "Agriculture" } },
                SurfaceWaterImpacts = { new MeasureImpactWrapper { Name = "Nutrients" } },
                EffectParameters = { new MeasureEffectWrapper { Name = "Phosphorus", Value = 12 } },
                Costs = { new MeasureCostFieldWrapper { Name = "Investment", YearCosts = new List<MeasureCostFieldYearValueWrapper> { new MeasureCostFieldYearValueWrapper { Year = "2021", Value = 1000 } } } },
                Priorities = { new MeasurePriorityWrapper { Name = "High", Priority = 1 } },
                Fundings = { new MeasureFundingWrapper { Name = "LOVA", Percentage = 50 } },
                CooperationPartners = { new MeasureCooperationPartnerWrapper { Name = "Farmers" } },
                SynergeticEffects = { new MeasureSynergeticEffectWrapper { Name = "Biodiversity" } },
                EnvironmentalTargets = { new MeasureEnvironmentalTargetWrapper { Name = "No eutrophication" } },
                EnvironmentalIndicators = { new MeasureEnvironmentalIndicatorWrapper { Name = "Secchi depth" } },
                Impediments = { new MeasureImpedimentWrapper { Name = "Land owner" } },
                EnvironmentalChanges = { new MeasureEnvironmentalChangeWrapper { Name = "Clearer water" } },
                References = { new ReferenceLibraryItemInfoWrapper { Title = "Plan" } },
                SubMeasures = { new MeasureWrapper { ID = "M1.1" }, new MeasureWrapper { ID = "M1.2" } }
            };

            // There is one path per list or nested object, starting at the Measure root. Costs go
            // two levels down, to MeasureCost and then MeasureYearCost.
            var read = WriteAndRead(measure, "Measure/MeasureType", "Measure/Status", "Measure/MeasureLocations/MeasureLocation", "Measure/Units/MeasureUnitValue",
                "Measure/SurfaceWaterPressures/Pressure", "Measure/SurfaceWaterImpacts/Impact", "Measure/EffectParameters/MeasureEffect",
                "Measure/Costs/MeasureCost/YearCosts/MeasureYearCost", "Measure/Priorities/MeasurePriority", "Measure/Fundings/MeasureFunding",
                "Measure/CooperationPartners/MeasureCooperationPartner", "Measure/SynergeticEffects/MeasureSynergeticEffect",
                "Measure/EnvironmentalTargets/MeasureEnvironmentalTarget", "Measure/EnvironmentalIndicators/MeasureEnvironmentalIndicator",
                "Measure/Impediments/MeasureImpediment", "Measure/EnvironmentalChanges/MeasureEnvironmentalChange",
                "Measure/References/ReferenceInformation", "Measure/SubMeasures/Measure");

            Assert.Equal(("T1", "Planned", 2020), (read.MeasureType.ID, read.Status.Name, read.StartYear));
            Assert.Equal("Water", read.MeasureLocations[0].LocationType);
            Assert.Equal((true, 4.5), (read.Units[0].IsPrimary, read.Units[0].Value));
            // The effect's Value, the priority and the percentage are read through .Value, so they
            // are nullable. Each is set here, so each must come back with a value.
            Assert.Equal(("Agriculture", "Nutrients", 12d), (read.SurfaceWaterPressures[0].Name, read.SurfaceWaterImpacts[0].Name, read.EffectParameters[0].Value.Value));
            Assert.Equal(("2021", 1000d), (read.Costs[0].YearCosts[0].Year, read.Costs[0].YearCosts[0].Value));
            Assert.Equal((1, 50d), (read.Priorities[0].Priority.Value, read.Fundings[0].Percentage.Value));
            // Checks the first item of seven different lists in one array, in this order.
            Assert.Equal(new[] { "Farmers", "Biodiversity", "No eutrophication", "Secchi depth", "Land owner", "Clearer water", "Plan" },
                new[] { read.CooperationPartners[0].Name, read.SynergeticEffects[0].Name, read.EnvironmentalTargets[0].Name, read.EnvironmentalIndicators[0].Name,
                    read.Impediments[0].Name, read.EnvironmentalChanges[0].Name, read.References[0].Title });
            Assert.Equal(new[] { "M1.1", "M1.2" }, read.SubMeasures.Select(m => m.ID));
            // These types are written as bare roots named without the Wrapper suffix.
            Assert.Equal("Urgent", WriteAndRead(new MeasureFlagWrapper { Name = "Urgent" }, "MeasureFlag").Name);
            Assert.Equal("Review", WriteAndRead(new MeasureWorkFlagWrapper { Name = "Review" }, "MeasureWorkFlag").Name);
            Assert.Equal(3, WriteAndRead(new MeasureCostFieldDefinitionWrapper { MeasureCostFieldIdentifier = 3 }, "MeasureCostFieldDefinition").MeasureCostFieldIdentifier);
            Assert.Equal("Notes", WriteAndRead(new MeasureTextFieldDefinitionWrapper { Name = "Notes" }, "MeasureTextFieldDefinition").Name);
        }

        [Fact]
        public void MeasureTypes()
        {
            // ValidLocationTypes holds plain strings. Units marks ha as the primary unit and
            // leaves m2 unset.
            var type = new MeasureTypeWrapper
            {
                ID = "T1", Name = "Wetlands",
                Units = { new MeasureTypeUnitWrapper { Name = "ha", IsPrimaryUnit = true }, new MeasureTypeUnitWrapper { Name = "m2" } },
                ValidLocationTypes = { "Water", "SubBasin" },
                Effects = { new MeasureTypeEffectWrapper { Name = "Phosphorus", EffectUnit = new MeasureTypeEffectUnitWrapper { Name = "kg" }, CalculatingUnit = new MeasureUnitWrapper { Name = "ha" } } },
                Fundings = { new MeasureTypeFundingWrapper { Name = "LOVA" } },
                Costs = { new MeasureTypeCostFieldWrapper { Name = "Investment" } },
                CooperationPartners = { new MeasureTypeCooperationPartnerWrapper { Name = "Farmers" } },
                SynergeticEffects = { new MeasureTypeSynergeticEffectWrapper { Name = "Biodiversity", PositiveOrNegative = PositiveOrNegative.Positive } },
                EnvironmentalTargets = { new MeasureTypeEnvironmentalTargetWrapper { Name = "No eutrophication", PositiveOrNegative = PositiveOrNegative.Negative } },
                Impediments = { new MeasureTypeImpedimentWrapper { Name = "Land owner" } },
                SubMeasureTypes = { new MeasureTypeWrapper { ID = "T1.1" } }
            };

            // PositiveOrNegative appears as a child element under both SynergeticEffect and
            // EnvironmentalTarget. ValidLocationTypes is listed only down to its list element.
            var read = WriteAndRead(type, "MeasureType/Units/MeasureTypeUnit", "MeasureType/ValidLocationTypes", "MeasureType/Effects/Effect/EffectUnit",
                "MeasureType/Effects/Effect/CalculatingUnit", "MeasureType/Fundings/Funding", "MeasureType/Costs/CostField",
                "MeasureType/CooperationPartners/CooperationPartner", "MeasureType/SynergeticEffects/SynergeticEffect/PositiveOrNegative",
                "MeasureType/EnvironmentalTargets/EnvironmentalTarget/PositiveOrNegative", "MeasureType/Impediments/Impediment", "MeasureType/SubMeasureTypes/MeasureType");

            // The unset IsPrimaryUnit on m2 reads back as false.
            Assert.Equal(new[] { true, false }, read.Units.Select(u => u.IsPrimaryUnit));
            Assert.Equal(new[] { "Water", "SubBasin" }, read.ValidLocationTypes);
            Assert.Equal(("kg", "ha"), (read.Effects[0].EffectUnit.Name, read.Effects[0].CalculatingUnit.Name));
            Assert.Equal(new[] { "LOVA", "Investment", "Farmers", "Land owner", "T1.1" },
                new[] { read.Fundings[0].Name, read.Costs[0].Name, read.CooperationPartners[0].Name, read.Impediments[0].Name, read.SubMeasureTypes[0].ID });
            Assert.Equal(PositiveOrNegative.Positive, read.SynergeticEffects[0].PositiveOrNegative);
            Assert.Equal(PositiveOrNegative.Negative, read.EnvironmentalTargets[0].PositiveOrNegative);
        }

        [Fact]
        public void MeasureMotivations()
        {
            // The same reference instance goes into three motivations, and each one is written on
            // its own.
            var reference = new ReferenceLibraryItemInfoWrapper { Title = "Survey" };
            var surfacePressure = WriteAndRead(new MeasureSurfaceWaterPressureMotivationWrapper { WaterName = "Runn", Municipalities = TwoMunicipalities(), References = { reference } },
                "MeasureSurfaceWaterPressureMotivation/Municipalities/Municipality", "MeasureSurfaceWaterPressureMotivation/References/ReferenceInformation");
            var groundPressure = WriteAndRead(new MeasureGroundWaterPressureMotivationWrapper { Municipalities = TwoMunicipalities(), References = { reference } },
                "MeasureGroundWaterPressureMotivation/Municipalities/Municipality", "MeasureGroundWaterPressureMotivation/References/ReferenceInformation");
            // The impact motivations keep References as plain strings, written as string items.
            // The pressure and ecosystem motivations use ReferenceInformation items.
            var surfaceImpact = WriteAndRead(new MeasureSurfaceWaterImpactMotivationWrapper { Municipalities = TwoMunicipalities(), References = { "Survey", "Report" } },
                "MeasureSurfaceWaterImpactMotivation/Municipalities/Municipality", "MeasureSurfaceWaterImpactMotivation/References/string");
            var groundImpact = WriteAndRead(new MeasureGroundWaterImpactMotivationWrapper { Municipalities = TwoMunicipalities(), References = { "Survey", "Report" } },
                "MeasureGroundWaterImpactMotivation/Municipalities/Municipality", "MeasureGroundWaterImpactMotivation/References/string");
            // Unlike the other motivation roots, this one keeps the Wrapper suffix in its element
            // name.
            var ecosystem = WriteAndRead(new MeasureEcosystemDependantImpactMotivationWrapper { Municipalities = TwoMunicipalities(), References = { reference } },
                "MeasureEcosystemDependantImpactMotivationWrapper/Municipalities/Municipality",
                "MeasureEcosystemDependantImpactMotivationWrapper/References/ReferenceInformation");

            Assert.Equal("Runn", surfacePressure.WaterName);
            Assert.Equal(new[] { "Falun", "Borlänge" }, surfacePressure.Municipalities.Select(m => m.Name));
            // Codes come from TwoMunicipalities, so 2080 and 2081 are expected in that order.
            Assert.Equal(new[] { "2080", "2081" }, ecosystem.Municipalities.Select(m => m.Code));
            Assert.Equal("Survey", groundPressure.References.Single().Title);
            Assert.Equal("Survey", ecosystem.References.Single().Title);
            Assert.Equal(new[] { "Survey", "Report" }, surfaceImpact.References);
            Assert.Equal(new[] { "Survey", "Report" }, groundImpact.References);
        }

        [Fact]
        public void Improvements()
        {
            var improvement = new ImprovementWrapper
            {
                EUID = "SE1", Value = 0.25, Unit = "mg/l",
                Version = new ParameterVersionWrapper { Name = "2016" },
                MeasureSurfaceWaterPressureType = new SurfaceWaterPressureWrapper { Name = "Agriculture" },
                SurfaceWaterImpactType = new MeasureSurfaceWaterImpactTypeWrapper { Name = "Nutrients" },
                GroundWaterImpactType = new MeasureGroundWaterImpactTypeWrapper { Name = "Chemical" },
                GroundWaterPressureType = new GroundWaterPressureWrapper { Name = "Mining" },
                Parameter = new ParameterWrapper { Name = "Phosphorus" },
                Locations = { new MeasureLocationWrapper { ID = "SE1" }, new MeasureLocationWrapper { ID = "SE2" } },
                References = { new ReferenceLibraryItemInfoWrapper { Title = "Plan" } }
            };

            var read = WriteAndRead(improvement, "Improvement/Version", "Improvement/MeasureSurfaceWaterPressureType", "Improvement/SurfaceWaterImpactType",
                "Improvement/GroundWaterImpactType", "Improvement/GroundWaterPressureType", "Improvement/Parameter",
                "Improvement/Locations/MeasureLocation", "Improvement/References/ReferenceInformation");

            Assert.Equal((0.25, "mg/l", "2016"), (read.Value, read.Unit, read.Version.Name));
            Assert.Equal(new[] { "Agriculture", "Nutrients", "Chemical", "Mining", "Phosphorus" }, new[] { read.MeasureSurfaceWaterPressureType.Name,
                read.SurfaceWaterImpactType.Name, read.GroundWaterImpactType.Name, read.GroundWaterPressureType.Name, read.Parameter.Name });
            Assert.Equal(new[] { "SE1", "SE2" }, read.Locations.Select(l => l.ID));
            Assert.Equal("Plan", read.References.Single().Title);
        }

        [Fact]
        public void MonitoringStations()
        {
            // IsActive and StartYear are nullable and are read through .Value below.
            var station = new MonitoringStationWrapper
            {
                Name = "Runn north", IsActive = true, StartYear = 1990,
                MainWaters = new List<ConnectedWaters> { new ConnectedWaters { WaterID = 11, ManagementCycleID = 3 }, new ConnectedWaters { WaterID = 12, ManagementCycleID = 3 } }
            };
            var motivation = new MonitoringStationUsageParameterClassificationMotivation
            {
                MonitoringStationUsageParameterName = "Surveillance",
                References = { new ReferenceLibraryItemInfoWrapper { Title = "Programme" } },
                ProtectedAreas = { new ProtectedAreaWrapper { EUID = "SE0001", Categories = { "Natura 2000", "Drinking water" } } }
            };

            var read = WriteAndRead(station, "MonitoringStation/MainWaters/ConnectedWaters");
            var readMotivation = WriteAndRead(motivation, "MonitoringStationUsageParameterClassificationMotivation/References/ReferenceInformation",
                "MonitoringStationUsageParameterClassificationMotivation/ProtectedAreas/ProtectedAreaWrapper/Categories");

            Assert.Equal((true, 1990), (read.IsActive.Value, read.StartYear.Value));
            Assert.Equal(new[] { 11, 12 }, read.MainWaters.Select(w => w.WaterID));
            Assert.Equal("Programme", readMotivation.References.Single().Title);
            Assert.Equal(new[] { "Natura 2000", "Drinking water" }, readMotivation.ProtectedAreas.Single().Categories);
            // Three more types round-trip as bare roots, each checked by name alone.
            Assert.Equal("Operational", WriteAndRead(new MonitoringStationUsageParameter { Name = "Operational" }, "MonitoringStationUsageParameter").Name);
            Assert.Equal("Good", WriteAndRead(new MonitoringStationUsageParameterClassification { Name = "Good" }, "MonitoringStationUsageParameterClassification").Name);
            Assert.Equal("Natura 2000", WriteAndRead(new ProtectedAreaCategoryWrapper { Name = "Natura 2000" }, "ProtectedAreaCategory").Name);
        }

        [Fact]
        public void UsersAndDatasets()
        {
            // Groups is a string list written under User/Groups.
            var user = new UserInfoWrapper { Firstname = "Anna", Groups = new List<string> { "Editors", "Readers" } };
            var dataset = new WaterDatasetWrapper
            {
                Name = "Current", IsDefault = true,
                ReportUnitOptions = { new ReportUnitOptionWrapper { Name = "Water", IsDefault = true }, new ReportUnitOptionWrapper { Name = "SubBasin" } }
            };

            var readUser = WriteAndRead(user, "User/Groups");
            var readDataset = WriteAndRead(dataset, "WaterDataset/ReportUnitOptions/ReportUnitOption");

            Assert.Equal("Anna", readUser.Firstname);
            Assert.Equal(new[] { "Editors", "Readers" }, readUser.Groups);
            Assert.True(readDataset.IsDefault);
            Assert.Equal(new[] { true, false }, readDataset.ReportUnitOptions.Select(o => o.IsDefault));
        }
    }
}
