// Stand-in for the .NET Compact Framework's System.Xml.Serialization.XmlSerializerFormatAttribute,
// which the full framework doesn't have. Like the original it only marks a type as one that
// XmlSerializer writes, in the given style.
namespace System.Xml.Serialization
{
    internal enum SoapBindingStyle { Document, Rpc }

    internal enum SoapBindingUse { Literal, Encoded }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    internal sealed class XmlSerializerFormatAttribute : Attribute
    {
        public SoapBindingStyle Style { get; set; }
        public SoapBindingUse Use { get; set; }
    }
}
