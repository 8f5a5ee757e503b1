/*
 * Design-time row for one bill's JCM ID003 settings; the empty constructor leaves the escrow code,
 * nominal and security mode editors null.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.Collections;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Configurator;
namespace GasKitUI.ViewModels.Configuration.BillAcceptor {
	[ExcludeFromCodeCoverage]
	internal class DesignJcmId003ParamsItemViewModel {
		public DesignJcmId003ParamsItemViewModel() {
		}
		public IValueEditor<uint?> EscrowCode { get; private set; }
		public IValueEditor<uint?> Nominal { get; private set; }
		public IItemsCollectionView<TBillSecurityModes?> SecurityMode { get; private set; }
	}
}
