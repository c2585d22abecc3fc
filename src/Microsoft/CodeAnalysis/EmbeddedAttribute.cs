namespace Microsoft.CodeAnalysis
{
    /// <summary>
    /// Indicates that code is compiled into the current assembly for internal use. This class cannot be inherited. 
    /// </summary>
    internal sealed class EmbeddedAttribute : System.Attribute
    { }
}
