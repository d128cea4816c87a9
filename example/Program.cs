/*
 * Runs one round trip in memory: the same XmlSerializer instance writes the object into a
 * StringWriter and then parses that writer's text back through a StringReader. No file or outside
 * stream is involved. The object that is printed at the end is a fresh copy, so the listing shows
 * only what the XML carried.
 */
namespace WaterCharacteristics.APIServices.Common.Example
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Serialization;

    /// <summary>
    /// Builds a classified water as the API returns it, writes it as XML to standard output, reads
    /// that XML back and prints the motivations it read.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var water = new ClassifiedWaterWrapper
            {
                EU_CD = "SE644721-129195",
                Name = "Storsjön",
                WaterCategory = "Lake",
                Municipalities = new List<ItemWrapper>
                {
                    new ItemWrapper { Code = "2380", Name = "Östersund" },
                    new ItemWrapper { Code = "2361", Name = "Härjedalen" }
                }
            };
            // The code adds to Motivations without assigning it, so the wrapper must already hold
            // a list or these Add calls would throw.
            water.Motivations.Add(new WaterParameterClassificationWrapper
            {
                Parameter = "Ecological status",
                Classification = "Good",
                ClassificationConfidence = new WaterParameterClassificationConfidenceFields { ConfidenceIndicator = "High", YearFrom = 2013, YearTo = 2018 }
            });
            // This motivation has no confidence, so the print loop takes its empty-suffix branch
            // for it.
            water.Motivations.Add(new WaterParameterClassificationWrapper { Parameter = "Chemical status", Classification = "Failing to achieve good" });

            var serializer = new XmlSerializer(typeof(ClassifiedWaterWrapper));
            var writer = new StringWriter();
            serializer.Serialize(writer, water);
            // Console.WriteLine calls ToString on the StringWriter, which returns the whole XML
            // text written so far.
            Console.WriteLine(writer);
            Console.WriteLine();

            // Deserialize returns object, hence the cast. Reading the same text back shows which
            // values the XML keeps.
            var read = (ClassifiedWaterWrapper)serializer.Deserialize(new StringReader(writer.ToString()));
            Console.WriteLine("Motivations read back for {0}:", read.Name);
            foreach (var motivation in read.Motivations)
            {
                var confidence = motivation.ClassificationConfidence;
                // A null confidence adds nothing. Otherwise the suffix for the first motivation
                // reads " (confidence High, 2013-2018)".
                Console.WriteLine("{0}: {1}{2}", motivation.Parameter, motivation.Classification,
                    confidence == null ? "" : string.Format(" (confidence {0}, {1}-{2})", confidence.ConfidenceIndicator, confidence.YearFrom, confidence.YearTo));
            }
        }
    }
}
