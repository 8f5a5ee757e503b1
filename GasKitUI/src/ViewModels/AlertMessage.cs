/*
 * Holds a single settable text value and is excluded from code coverage.
 */
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels
{
    [ExcludeFromCodeCoverage]
    internal class AlertMessage
    {
        public string Value { get; set; }
    }
}
