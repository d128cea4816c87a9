/*
 * Describes one service method by name, description and return type, with lists of supported
 * response formats and parameters. All five values sit in plain fields behind get/set properties
 * with no checks, and an instance converts to text as its Method.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WaterCharacteristics.APIServices.Common
{
    public class APIMethod
    {
        private string _method;
        private string _description;
        private string _returnType;
        private List<APIResponseFormats> _supportedFormats;
        private List<ServiceParameterInfo> _supportedParameters;

        /// <summary>
        /// Serialized as a lowercase method element, while the other properties keep their own
        /// names as element names.
        /// </summary>
        [XmlElement("method")]
        public string Method
        {
            get { return _method; }
            set { _method = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string ReturnType
        {
            get { return _returnType; }
            set { _returnType = value; }
        }

        /// <summary>
        /// This getter and SupportedParameters return null until a list is assigned, because
        /// nothing creates a list lazily here.
        /// </summary>
        public List<APIResponseFormats> SupportedFormats
        {
            get
            {
                return _supportedFormats;
            }
            set
            {
                _supportedFormats = value;
            }
        }

        public List<ServiceParameterInfo> SupportedParameters
        {
            get
            {
                return _supportedParameters;
            }
            set
            {
                _supportedParameters = value;
            }
        }

        public override string ToString()
        {
            return Method;
        }
    }
}
