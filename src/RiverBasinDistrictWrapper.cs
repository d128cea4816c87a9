namespace WaterCharacteristics.APIServices.Common
{
    using System.Xml.Serialization;

    /// <summary>
    /// Represents a simple waterdistrict with possible references to generic attributes that could be set on waterdistrict objects.
    /// </summary>
    [XmlType(TypeName = "RBD")]
    public class RiverBasinDistrictWrapper
    {
        /// <summary>
        /// Name of the waterdistrict.
        /// </summary>
        public string Name;

        /// <summary>
        /// SwedishName of the waterdistrict.
        /// </summary>
        public string SwedishName;

        /// <summary>
        /// English name of the water district.
        /// </summary>
        public string EnglishName;

        /// <summary>
        /// Water district EU ID.
        /// </summary>
        public string EU_ID;

        /// <summary>
        /// Water district SE ID.
        /// </summary>
        public string SE_ID;
    }
}
