namespace WaterCharacteristics.APIServices.Common
{
    using System.Xml.Serialization;

    /// <summary>
    /// Represents data about a workArea or similar.
    /// </summary>
    public class WorkAreaWrapper
    {
        /// <summary>
        /// The id of the workarea.
        /// </summary>
        public string ID;

        /// <summary>
        /// Id of the parent.
        /// </summary>
        public string ParentID;
        /// <summary>
        /// Name of the workarea.
        /// </summary>
        public string Name;
        /// <summary>
        /// Homepage.
        /// </summary>
        public string Homepage;
        /// <summary>
        /// E-mail.
        /// </summary>
        public string EMail;

        /// <summary>
        /// If not null indicates what I.D the competent authority has.
        /// If the competentauthority has itself as competent authority this will be the same as ID.
        /// Valid to filter on.
        /// </summary>
        public string CompetentAuthorityEUID;

        /// <summary>
        /// Type of the workarea object.
        /// </summary>
        public string Type;

        /// <summary>
        /// Swedish type of the workarea object.
        /// </summary>
        public string SwedishType;

        #region Overrides
        /// <summary>
        /// Returns the id, name and type of the workarea.
        /// </summary>
        /// <returns>String representation of this instance.</returns>
        public override string ToString()
        {
            // Null parts format as empty text. For ID "X", Name "Y" and Type null, the result is
            // "X - Y - ".
            return string.Format("{0} - {1} - {2}", ID, Name, Type);
        }
        #endregion
    }
}
