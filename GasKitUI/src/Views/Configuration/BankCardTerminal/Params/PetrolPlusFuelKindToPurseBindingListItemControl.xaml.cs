using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using ObraLix.ViewModels.Configuration.BankCardTerminal.Params;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.BankCardTerminal.Params
{
	/// <summary>
	/// View template for <see cref="PetrolPlusFuelKindToPurseBindingListItemViewModel"/>.
	/// </summary>
    [ViewModelType(typeof(PetrolPlusFuelKindToPurseBindingListItemViewModel))]
    public partial class PetrolPlusFuelKindToPurseBindingListItemControl
		: UserControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PetrolPlusFuelKindToPurseBindingListItemControl"/> class.
		/// </summary>
        [ExcludeFromCodeCoverage]
        public PetrolPlusFuelKindToPurseBindingListItemControl()
        {
            InitializeComponent();
        }
    }
}
