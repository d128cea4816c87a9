namespace WaterCharacteristics.APIServices.Common
{
    using System.Xml.Serialization;

    /// <summary>
    /// Represents a simple subbasin with possible references to generic attributes that could be set on subbasin objects.
    /// </summary>
    [XmlType(TypeName = "SubBasin")]
    public class SubBasinWrapper
    {
        /// <summary>
        /// Name of the subbasin.
        /// </summary>
        public string Name;

        /// <summary>
        /// SwedishName of the subbasin.
        /// </summary>
        public string SwedishName;

        /// <summary>
        /// Subbasin EU ID.
        /// </summary>
        public string EU_ID;

        /// <summary>
        /// Subbasin SE ID.
        /// </summary>
        public string SE_ID;

        /// <summary>
        /// Subbasin RBD name.
        /// </summary>
        public string RBD;

        /// <summary>
        /// Surface area. KM2
        /// </summary>
        public double? SurfaceAreaKM2;

        /// <summary>
        /// Version is written as text and is left out of the XML when it is null.
        /// </summary>
        public string Version;
    }
}
