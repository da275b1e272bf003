// Stand-in for Steema TeeChart: the namespaces Steema.TeeChart.Tools and TeeChart are only
// imported by their callers (no type of theirs is used), so each holds one placeholder type that
// lets the using directive compile.
namespace Steema.TeeChart.Tools
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace TeeChart
{
    internal static class NamespacePlaceholder
    {
    }
}
