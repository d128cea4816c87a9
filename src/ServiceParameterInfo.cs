namespace WaterCharacteristics.APIServices.Common
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents informataion about a service parameter.
    /// </summary>
    [XmlType(TypeName = "ServiceParameter")]
    public class ServiceParameterInfo
    {
        /// <summary>
        /// Name of the parameter.
        /// </summary>
        public string Name;

        /// <summary>
        /// _explanation is still stored when a translator is present, but the getter never returns
        /// it in that case.
        /// </summary>
        private string _explanation;
        /// <summary>
        /// When set, the translator takes precedence over the stored explanation. It is called with
        /// the current Name on every read of Explanation, including during serialization.
        /// </summary>
        private Func<string /* paramName */, string/*explanation*/> explanationTranslator;

        /// <summary>
        /// Explanation of what the parameter does.
        /// </summary>
        public string Explanation {
            get
            {
                // The translator is given Name and not the stored text, so a null Name reaches it
                // unchanged.
                if (explanationTranslator != null)
                {
                    return explanationTranslator(Name);
                }

                return _explanation;
            }
            set
            {
                _explanation = value;
            }
        }

        /// <summary>
        /// Extra exlanation.
        /// </summary>
        public string ExtraExplanation;

        /// <summary>
        /// Required?
        /// </summary>
        public bool Required;

        /// <summary>
        /// Repeat?
        /// </summary>
        public bool Repeatable;

        /// <summary>
        /// The valid values of the property.
        /// </summary>
        public List<ServiceParameterValueInfo> ValidValues;

        /// <summary>
        /// Creates a new instance of <see cref="ServiceParameterInfo"/>.
        /// </summary>
        public ServiceParameterInfo()
        {         
        }

        /// <summary>
        /// Creates a new instance of <see cref="ServiceParameterInfo"/>.
        /// </summary>
        /// <param name="that">The instance to copy values from.</param>
        public ServiceParameterInfo(ServiceParameterInfo that)
        {
            // A null source leaves every field at its default instead of throwing.
            if (that == null)
            {
                return;
            }
            Name = that.Name;
            // This line reads through the getter, so it copies a translated text into
            // _explanation. Since the translator is also copied below, the copied text stays
            // hidden while the translator is set.
            Explanation = that.Explanation;
            ExtraExplanation = that.ExtraExplanation;
            Required = that.Required;
            Repeatable = that.Repeatable;

            // This line shares the same delegate instance rather than copying it. ValidValues is
            // not copied, so the new instance starts with a null list.
            explanationTranslator = that.explanationTranslator;
        }

        /// <summary>
        /// Creates a new instance of <see cref="ServiceParameterInfo"/>.
        /// </summary>
        /// <param name="name">Name of the service parameter.</param>
        /// <param name="explanation">Explanation of the service parameter.</param>
        /// <param name="required">Is the parameter required?</param>
        /// <param name="repeatable">Is the parameter repeatable?</param>
        public ServiceParameterInfo(string name = null, string explanation = null, bool required = false, bool repeatable = false, string extraExplanation = null, Func<string /* paramName */, string/*explanation*/> explanationTranslator = null)
        {
            // With all parameters optional, this constructor competes with the parameterless one;
            // a call with no arguments binds to the parameterless overload.
            Name = name;
            Explanation = explanation;
            ExtraExplanation = extraExplanation;
            Required = required;
            Repeatable = repeatable;
            this.explanationTranslator = explanationTranslator;
        }

        /// <summary>
        /// Returns the name of the service parameter.
        /// </summary>
        /// <returns>The name of the service parameter.</returns>
        public override string ToString()
        {
            // This falls back to the type name when Name is null, so ToString never returns null
            // here.
            return Name ?? base.ToString();
        }
    }

    /// <summary>
    /// Represents a structure that stores valid URL parameter values for a specific API method's URL parameter.
    /// </summary>
    [XmlType(TypeName = "ServiceParameterValue")]
    public class ServiceParameterValueInfo
    {
        /// <summary>
        /// Value of the valid URL parameter. Should be used in the constructed URL parameter.
        /// </summary>
        public string Value;

        /// <summary>
        /// Explanation as a string.
        /// </summary>
        public string Explanation;

        /// <summary>
        /// Indicates that this Value is the default value of the URL parameter.
        /// </summary>
        public bool IsDefaultValue;

        /// <summary>
        /// Creates a new instance of <see cref="ServiceParameterValueInfo"/>.
        /// </summary>
        public ServiceParameterValueInfo() { }

        /// <summary>
        /// Creates a new instance of <see cref="ServiceParameterValueInfo"/>.
        /// </summary>
        public ServiceParameterValueInfo(string value): this(value, null) { }

        /// <summary>
        /// Creates a new instance of <see cref="ServiceParameterValueInfo"/>.
        /// </summary>
        public ServiceParameterValueInfo(string value, string explanation)
        {
            Value = value;
            Explanation = explanation;
        }

        /// <summary>
        /// Returns the wrapped value.
        /// </summary>
        /// <returns>The wrapped value.</returns>
        public override string ToString()
        {
            // Unlike ServiceParameterInfo.ToString, this returns null when Value is unset.
            return Value;
        }
    }
}
