/*
 * Checks a few library rules through the shared XmlRoundTrip helper, which writes a value with
 * XmlSerializer, parses the result into an XElement root and reads the value back. The tests cover
 * ServiceParameterInfo explanations and copying, the ToString text of two types, and which list
 * elements appear in the written XML.
 */
namespace WaterCharacteristics.APIServices.Common.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using Xunit;
    using static XmlRoundTrip;

    /// <summary>
    /// The few rules in the library's own code that the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void ExplanationComesFromTheTranslatorForTheCurrentName()
        {
            var plain = new ServiceParameterInfo("format", "stored");
            var translated = new ServiceParameterInfo("county", "stored", explanationTranslator: name => "Explains " + name);
            // The name changes after construction, so the expected "Explains basin" shows that the
            // translator is applied to the current name when Explanation is read, not to the
            // constructor's name.
            translated.Name = "basin";

            // The written Explanation element must carry the translated text too.
            WriteAndRead(translated, out var xml);

            Assert.Equal("stored", plain.Explanation);
            Assert.Equal("Explains basin", translated.Explanation);
            Assert.Equal("Explains basin", (string)xml.Element("Explanation"));
        }

        [Fact]
        public void CopyConstructorKeepsDefaultsForNullAndTheTranslatorOtherwise()
        {
            // The cast picks the copy constructor; a bare null would also fit the string overload
            // and would not compile.
            var empty = new ServiceParameterInfo((ServiceParameterInfo)null);
            var copy = new ServiceParameterInfo(new ServiceParameterInfo("county", "stored", true, true, "extra", name => "Explains " + name));
            copy.Name = "basin";

            Assert.Equal((null, null, null, false, false), (empty.Name, empty.Explanation, empty.ExtraExplanation, empty.Required, empty.Repeatable));
            Assert.Null(empty.ValidValues);
            Assert.Equal(("extra", true, true), (copy.ExtraExplanation, copy.Required, copy.Repeatable));
            Assert.Equal("Explains basin", copy.Explanation);
        }

        [Fact]
        public void DisplayText()
        {
            Assert.Equal("Lead - Bly - 7439-92-1", new PollutantWrapper { Name = "Lead", SwedishName = "Bly", CAS = "7439-92-1" }.ToString());
            // A SwedishName equal to Name is dropped from the text.
            Assert.Equal("Lead - 7439-92-1", new PollutantWrapper { Name = "Lead", SwedishName = "Lead", CAS = "7439-92-1" }.ToString());
            Assert.Equal("Lead", new PollutantWrapper { Name = "Lead" }.ToString());
            Assert.Equal("format", new ServiceParameterInfo("format").ToString());
            // With no name, ToString gives the type's full name.
            Assert.Equal(typeof(ServiceParameterInfo).FullName, new ServiceParameterInfo().ToString());
        }

        [Fact]
        public void ListsCreatedByTheirGetterAreWrittenEmptyAndUnsetListsAreLeftOut()
        {
            // The collection initializer adds to the list that the Costs getter returns.
            var measure = new MeasureWrapper { Costs = { new MeasureCostFieldWrapper { Name = "Investment" } } };
            var factor = new QualityFactor { Name = "Biology" };
            var workAreas = new WorkAreaList { SubUnits = new List<WorkAreaWrapper>() };

            WriteAndRead(new MeasureWrapper(), out var emptyMeasure);
            WriteAndRead(measure, out var measureXml);
            WriteAndRead(factor, out var factorXml);
            WriteAndRead(workAreas, out var workAreasXml);
            // Costs reads as an empty list again right after being set to null.
            measure.Costs = null;

            Assert.True(emptyMeasure.Element("Costs").IsEmpty);
            Assert.Empty(measure.Costs);
            // An unset YearCosts list on a cost is left out of the XML.
            Assert.Null(measureXml.Element("Costs").Element("MeasureCost").Element("YearCosts"));
            Assert.Null(factorXml.Element("EnviromentalParameters"));
            // Only the list that was set explicitly is written.
            Assert.Equal(new[] { "SubUnits" }, workAreasXml.Elements().Select(e => e.Name.LocalName));
        }
    }
}
