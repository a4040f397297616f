// Lets netstandard2.0 compile the records and init-only setters that the files use.
namespace System.Runtime.CompilerServices
{
    internal static class IsExternalInit
    {
    }
}
