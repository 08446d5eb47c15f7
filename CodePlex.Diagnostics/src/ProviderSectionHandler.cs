using System.Configuration;
using System.Xml;

namespace CodePlex.Diagnostics
{
    /// <summary>
    /// Reads the "CodePlex.Diagnostics" configuration section's provider element into a <see cref="Provider"/>.
    /// </summary>
    public sealed class ProviderSectionHandler : IConfigurationSectionHandler
    {
        public object Create(object parent, object configContext, XmlNode section)
        {
            return new Provider(section.SelectSingleNode("provider").Attributes);
        }
    }
}
