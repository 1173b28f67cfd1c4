/*
 * Reads and writes a Config array as XML under a Contenu root, with each item written as a Config
 * element inside Content. Save overwrites the file in UTF-8, while Load and LoadFromText parse
 * through the reader settings built by SafeSettings.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

[XmlRoot("Contenu")]
public class PreferencesManager
{
     
    [XmlArray("Content")]
    [XmlArrayItem("Config")]
    public Config[] Content;

    public void Save(string path)
    {
        var serializer = new XmlSerializer(typeof(PreferencesManager));
        var encording = Encoding.GetEncoding("UTF-8");
        using (var stream = new StreamWriter(path, false, encording))
        {
            serializer.Serialize(stream, this);
        }
    }

    /// <summary>
    /// DTD declarations are skipped and, with no resolver, no external resources are fetched while
    /// parsing.
    /// </summary>
    private static XmlReaderSettings SafeSettings()
    {
        var settings = new XmlReaderSettings();
        settings.DtdProcessing = DtdProcessing.Ignore;
        settings.XmlResolver = null;
        return settings;
    }

    public static PreferencesManager Load(string path)
    {
        var serializer = new XmlSerializer(typeof(PreferencesManager));
        var encording = Encoding.GetEncoding("UTF-8");
        using (var stream = new StreamReader(path, encording))
        using (var reader = XmlReader.Create(stream, SafeSettings()))
        {
            // Malformed XML makes Deserialize throw InvalidOperationException.
            return serializer.Deserialize(reader) as PreferencesManager;
        }
    }

    public static PreferencesManager LoadFromText(String text)
    {
        var serializer = new XmlSerializer(typeof(PreferencesManager));
        return serializer.Deserialize(XmlReader.Create(new StringReader(text), SafeSettings())) as PreferencesManager;
    }

}
