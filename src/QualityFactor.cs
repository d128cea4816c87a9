/*
 * Holds a quality factor's name, Swedish name and environmental parameters, written to XML as an
 * EnviromentalParameters array of EnviromentalParameter items.
 */
namespace WaterCharacteristics.APIServices.Common
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    public class QualityFactor
    {
        public string Name;

        public string SwedishName;

        private List<EnviromentalParameter> _parameters;

        [XmlArray("EnviromentalParameters")]
        [XmlArrayItem("EnviromentalParameter")]
        public List<EnviromentalParameter> Parameters
        {
            // No lazy creation here: the getter returns null until a list is assigned.
            get { return _parameters; }
            set { _parameters = value; }
        }

        #region Overrides
        /// <summary>
        /// Returns the name of the quality factor.
        /// </summary>
        /// <returns>String representation of this instance.</returns>
        public override string ToString()
        {
            return Name;
        }
        #endregion
    }
}
