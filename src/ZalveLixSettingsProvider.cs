/*
 * Stores .NET application settings in an XML file named after the application, in the config
 * folder. The file is loaded lazily on first use through Config and then kept in memory. A read
 * looks up each setting by name and returns its serialized text. A write updates or creates the
 * matching element and then saves the whole document. The layout is a settings root holding
 * setting elements with name and serializeAs attributes, each wrapping one value element.
 */
using System;
using System.Configuration;
using System.IO;
using System.Xml;
using ZalveLix.Utility;

namespace ZalveLix;

/// <summary>
/// Settings provider that keeps the application settings in an XML file in the config folder.
/// </summary>
public class ZalveLixSettingsProvider : SettingsProvider
{
    // XmlDocument that represents the settings file
    private XmlDocument _config;

    // The config file location with file extension.
    private readonly string _configFile = Path.Combine(FS.ConfigFolder, FS.AppName + ".cfg");

    /// <summary>
    /// Root element name; new setting elements are appended under it.
    /// </summary>
    private const string SettingsRoot = "settings";

    /// <summary>
    /// Removed from Xml-serialized values before they are inserted, since an XML declaration cannot
    /// appear inside element content.
    /// </summary>
    private const string StringXmlDef = "<?xml version=\"1.0\" encoding=\"utf-16\"?>";

    // Overrides the current Initialize method
    /// <summary>
    /// Initializes the provider under the application name.
    /// </summary>
    public override void Initialize(string name, System.Collections.Specialized.NameValueCollection config)
    {
        // Registers under the fixed application name rather than the name passed in.
        base.Initialize(this.ApplicationName, config);
    }

    public override String ApplicationName
    {
        get
        {
            return FS.AppName;
        }
        // The value is ignored, so ApplicationName always reports FS.AppName.
        set
        {
            //do not set value as global for this application.
        }
    }

    /// <summary>
    /// Loads the collection of settings properties.
    /// </summary>
    public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
    {
        SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
        SettingsPropertyValue value;
        foreach (SettingsProperty setting in collection)
        {
            value = new SettingsPropertyValue(setting);
            // Values just read from the file start unchanged, so they are not written back unless
            // modified.
            value.IsDirty = false;
            // Only the serialized text is set; the settings framework converts it to the
            // property's type when the value is read.
            value.SerializedValue = GetSerializedValue(setting);
            values.Add(value);
        }
        return values;
    }

    /// <summary>
    /// Saves the current settings to file.
    /// </summary>
    public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
    {
        foreach (SettingsPropertyValue value in collection)
        {
            // Changes build up in the in-memory document, which is then saved in a single write.
            SetSetting(value);
        }

        try
        {
            // A failed save is swallowed, so the changes remain only in memory for this run.
            Config.Save(_configFile);
        }
        catch (Exception)
        {

        }
    }

    private XmlDocument Config
    {
        get
        {
            if (this._config == null)
            {
                this._config = new XmlDocument();
                // No external resources such as DTDs are resolved while loading the file.
                this._config.XmlResolver = null;
                try
                {
                    this._config.Load(this._configFile);
                }
                catch (Exception)
                {
                    // A missing or unreadable file yields a document holding only the declaration
                    // and root, so the first save creates the file.
                    this._config.AppendChild(this._config.CreateXmlDeclaration("1.0", "utf-8", null));
                    this._config.AppendChild(this._config.CreateElement(SettingsRoot));
                }
            }
            return this._config;
        }
    }

    private object GetSerializedValue(SettingsProperty property)
    {
        object value = String.Empty;

        try
        {
            // With no matching setting element, SelectSingleNode returns null and the FirstChild
            // access throws, which sends control to the catch that supplies the default.
            var node = this.Config.SelectSingleNode(String.Format("//setting[@name='{0}']", property.Name)).FirstChild;

            // A setting element with no child keeps the empty string, not the default value.
            if (node != null)
            {

                switch (property.SerializeAs)
                {
                    case SettingsSerializeAs.String:
                        value = node.InnerText;
                        break;
                    case SettingsSerializeAs.Xml:
                        value = node.InnerXml;
                        break;
                }
            }
        }
        catch (Exception)
        {
            if (property.DefaultValue != null)
            {
                value = property.DefaultValue.ToString();
            }

        }

        return value;
    }

    private void SetSetting(SettingsPropertyValue property)
    {
        XmlNode targetNode = null;

        try
        {
            // A missing setting throws here and is ignored, leaving targetNode null so that a new
            // element is built below.
            targetNode = this.Config.SelectSingleNode(String.Format("//setting[@name='{0}']", property.Name)).FirstChild;
        }
        catch (Exception)
        {

        }


        if (targetNode != null)
        {
            this.WriteProperty(targetNode, property);
        }
        else
        {
            XmlNode settingsNode = this.Config.SelectSingleNode(ZalveLixSettingsProvider.SettingsRoot);
            // _config is already populated here, because the Config access on the previous line
            // loads it.
            XmlElement settingNode = this._config.CreateElement("setting");
            settingNode.SetAttribute("name", property.Name);
            settingNode.SetAttribute("serializeAs", property.Property.SerializeAs.ToString());
            settingsNode.AppendChild(settingNode);
            XmlElement valueNode = this._config.CreateElement("value");
            this.WriteProperty(valueNode, property);
            settingNode.AppendChild(valueNode);
        }
    }

    private void WriteProperty(XmlNode targetNode, SettingsPropertyValue property)
    {
        // A null serialized value is written as an empty string.
        string value = property.SerializedValue?.ToString() ?? String.Empty;

        switch (property.Property.SerializeAs)
        {
            case SettingsSerializeAs.String:
                {
                    targetNode.InnerText = value;
                    break;
                }

            case SettingsSerializeAs.Xml:
                {
                    // For example, the utf-16 declaration followed by an ArrayOfString element
                    // becomes just that element, inserted as the value's children.
                    targetNode.InnerXml = value.Replace(StringXmlDef, String.Empty);
                    break;
                }
        }
    }
}
