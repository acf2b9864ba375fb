namespace ISFramework.Core.XMLProcessing
{
    /// <summary>Something that reads its settings from an XML element.</summary>
    public interface IXmlConfigurable
    {
        void Configure(System.Xml.XmlElement element);
    }
}

namespace ISFramework.Utils
{
    /// <summary>Something that can be reset to its initial state.</summary>
    public interface IResettable
    {
        void Reset();
    }
}
