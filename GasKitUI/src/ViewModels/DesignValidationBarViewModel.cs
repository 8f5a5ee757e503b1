/*
 * The only constructor is private, so code outside the class cannot create it with new. All four
 * properties stay null.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.Values.common.Value;
using LibCsMvvm.Commands;

namespace GasKitUI.ViewModels
{
    [ExcludeFromCodeCoverage]
    internal class DesignValidationBarViewModel
    {
        private DesignValidationBarViewModel()
        {
        }

        #region Public Properties

        public IValue<object> Problem { get; private set; }
        public IValue<bool?> IsAlertVisible { get; private set; }
        public IValue<bool?> IsWarning { get; private set; }
        public ICommand ClickCommand { get; private set; }
        #endregion
    }
}
