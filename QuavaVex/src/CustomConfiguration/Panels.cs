/*
 * Stores a per-user list of panel names, visibility, sizes and positions through the .NET
 * application settings system, serialized as XML.
 */
namespace QuavaVex.CustomConfiguration {
    using System.Collections.Generic;
    using System.Configuration;
    using System.Drawing;
    using System.Management;
    using System.Xml;
    using System.Xml.Serialization;

    public class Panels : ApplicationSettingsBase {
        [UserScopedSetting, SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public List<Panel> PanelsList {
            get { return (List<Panel>)this["PanelsList"]; }
            set { this["PanelsList"] = value; }
        }

        /// <summary>
        /// XmlSerializer needs a public type with a parameterless constructor and public read/write
        /// properties, and this nested class provides them.
        /// </summary>
        public sealed class Panel {
            public string Name { get; set; }
            public bool Hidden { get; set; }
            public Size Size { get; set; }
            public Point Location { get; set; }
        }
    }
}
