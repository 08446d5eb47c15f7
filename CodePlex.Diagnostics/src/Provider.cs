/*
 * Builds a provider description from an XML element's attributes: "name" and "type" go to their
 * own properties, and every other attribute is copied into a name/value collection.
 */
using System;
using System.Collections.Specialized;
using System.Xml;

namespace CodePlex.Diagnostics {
	/// <summary>
	/// Provider configuration instructions
	/// </summary>
	internal sealed class Provider {
		// Fields
		private string _name;
		private string _type;
		private NameValueCollection _attributes;

		// Constructors
		internal Provider(XmlAttributeCollection attributes) {
			// The collection must exist before the loop below adds to it.
			Attributes = new NameValueCollection();
			// If the name or type attribute is absent, the indexer returns null and reading Value
			// throws.
			Name = attributes["name"].Value;
			Type = attributes["type"].Value;
			foreach (XmlAttribute attribute in attributes) {
				if (attribute.Name != "name" && attribute.Name != "type") {
					Attributes.Add(attribute.Name, attribute.Value);
				}
			}
		}

		// Properties
		internal string Name { get { return _name; } private set { _name = value; } }
		internal string Type { get { return _type; } private set { _type = value; } }
		private NameValueCollection Attributes { get { return _attributes; } set { _attributes = value; } }
	}
}
