namespace WaterCharacteristics.APIServices.Common
{
    /// <summary>
    /// Represents the different Response Formats that the API supports.
    /// </summary>
    public enum APIResponseFormats
    {
        /// <summary>
        /// XML
        /// </summary>
        XML = 1,

        /// <summary>
        /// JSON
        /// </summary>
        Json = 2,

        /// <summary>
        /// CSV
        /// </summary>
        CSV = 3,

        /// <summary>
        /// DBF
        /// </summary>
        DBF = 4,

        /// <summary>
        /// XLS
        /// </summary>
        XLS = 5,

        /// <summary>
        /// XLSX
        /// </summary>
        XLSX = 6,

        /// <summary>
        /// HTML
        /// </summary>
        HTML = 7
    }
}
