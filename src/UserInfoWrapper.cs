/*
 * User record with first name, last name, email and group names, serialized as an XML element
 * named User.
 */
namespace WaterCharacteristics.APIServices.Common
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [XmlType(TypeName = "User")]
    public class UserInfoWrapper
    {
        public string Firstname;

        public string Lastname;

        public string Email;

        public List<string> Groups;
    }
}
