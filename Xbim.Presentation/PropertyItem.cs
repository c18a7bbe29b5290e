using Xbim.Common;
using System;
using System.Linq;

namespace Xbim.Presentation
{
    /// <summary>
    /// Represent a PropertyItem, that is a single property of a complex value.
    /// </summary>
    public class PropertyItem
    {
        /// <summary>
        /// Property Units.
        /// </summary>
        public string Units { get; set; }

        /// <summary>
        /// Property PropertySet name.
        /// </summary>
        public string PropertySetName { get; set; }
        
        /// <summary>
        /// Property name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Property value reference.
        /// </summary>
        public string Custom { get; set; }

        /// <summary>
        /// Property value in the form of an Xbim-style label.
        /// </summary>
        public int IfcLabel { get; set; }

        /// <summary>
        /// If value is an iFC label this will return an Xbim uri-like style reference.
        /// </summary>
        public string IfcUri
        {
            get
            {
                return $"xbim://EntityLabel/{IfcLabel}";
            }
        }

        /// <summary>
        /// Indicates if the property is an iFC label reference.
        /// </summary>
        public bool IsLabel { get { return IfcLabel > 0; } }

        private string _value;
        /// <summary>
        /// Property Value.
        /// </summary>
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                // The handler runs on every assignment and its result is stored instead of the raw
                // value; the default handler returns the input unchanged.
                _value = HandleValueChange(value);
            }
        }
        /// <summary>
        /// Uri.Scheme is always lower case, so these lower-case names also match input written in
        /// upper case.
        /// </summary>
        private readonly string[]_schemas = {"file", "ftp", "http", "https"};

        /// <summary>
        /// Indicates if the property is a valid uri with acceptable schemas.
        /// </summary>
        public bool IsLink {
            get {
                Uri uri;
                // A null or relative Value makes TryCreate fail, so IsLink is false.
                return Uri.TryCreate(Value, UriKind.Absolute, out uri) && _schemas.Contains(uri.Scheme);
            }
        }

        /// <summary>
        /// Indicates if the property represent an internal link and is read-only.
        /// </summary>
        public bool IsReadOnlyLabel { get; set; } = true;

        /// <summary>
        /// Handles changes to the Value property.
        /// </summary>
        public Func<string, string> HandleValueChange { get; set; } = (value) => { return value; };

        /// <summary>
        /// The product's name, or an empty string when it has none.
        /// </summary>
        public static string GetName(Xbim.Ifc4.Interfaces.IIfcProduct product)
        {
            return product.Name?.ToString() ?? "";
        }
    }
}
