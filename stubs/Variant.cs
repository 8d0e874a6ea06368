// Part of the stand-in for the host CAD program: reads a VARIANT argument that holds one object or an array.
namespace Stubs;

static class Variant
{
    internal static object[] Items(object value) => value as object[] ?? [value];
}
