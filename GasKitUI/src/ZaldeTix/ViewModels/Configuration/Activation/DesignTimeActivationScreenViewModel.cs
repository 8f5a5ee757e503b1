/*
 * Pairs an activation command with a licence code editor; both setters are private and nothing
 * here assigns them, so both stay null.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.Values.common.ValueEditor;
using LibCsMvvm.Commands;

namespace GasKitUI.ViewModels.Configuration.Activation
{
    [ExcludeFromCodeCoverage]
    internal class DesignTimeActivationScreenViewModel
    { 
        public ICommand Activate { get; private set; }
        public IValueEditor<string> LicenceCodeEditor { get; private set; }
    }
}
