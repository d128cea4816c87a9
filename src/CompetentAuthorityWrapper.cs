/*
 * Holds an authority's string ID, integer identifier, English and Swedish names and country code,
 * written as a CompetentAuthority element.
 */
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "CompetentAuthority")]
    public class CompetentAuthorityWrapper
    {
        public string CompetentAuthorityID;
        public int CompetentAuthorityIdentifier;
        public string Name;
        public string SwedishName;
        public string CountryCode;
    }
}
