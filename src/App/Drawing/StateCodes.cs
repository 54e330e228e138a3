// Stands in for the missing hub StateCodes: the hidden int settings that App/Drawing reads under this
// name are the ones ResourceConstants holds (NativeCalls.ShapeAnalysis.cs reads the same ones from there).
namespace App.Drawing
{
internal static class StateCodes
{
    internal static int IntSetting001 => ResourceConstants.IntSetting001;
    internal static int IntSetting018 => ResourceConstants.IntSetting018;
    internal static int IntSetting019 => ResourceConstants.IntSetting019;
    internal static int IntSetting020 => ResourceConstants.IntSetting020;
    internal static int IntSetting021 => ResourceConstants.IntSetting021;
}
}
