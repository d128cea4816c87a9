/*
 * Holds a cooperation partner's name and a comment, written as a CooperationPartner element.
 */
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    [XmlType(TypeName = "CooperationPartner")]
    public class MeasureTypeCooperationPartnerWrapper
    {
        public string Name;
        public string Comment;
    }
}
