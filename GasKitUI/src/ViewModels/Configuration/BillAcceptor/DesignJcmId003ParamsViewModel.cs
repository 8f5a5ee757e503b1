/*
 * Design-time data for the JCM ID003 bill acceptor parameter view: BillsParams holds four empty
 * item view models, so a bound list shows four rows whose editors are null.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Configuration.BillAcceptor;
using VelveTo.Common.Enums;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
namespace GasKitUI.ViewModels.Configuration.BillAcceptor {
	[ExcludeFromCodeCoverage]
	internal class DesignJcmId003ParamsViewModel {
		public DesignJcmId003ParamsViewModel() {
			BillsParams = new ObservableCollection<DesignJcmId003ParamsItemViewModel>() {
				new DesignJcmId003ParamsItemViewModel(),
				new DesignJcmId003ParamsItemViewModel(),
				new DesignJcmId003ParamsItemViewModel(),
				new DesignJcmId003ParamsItemViewModel()
			};
		}
		public ObservableCollection<DesignJcmId003ParamsItemViewModel> BillsParams { get; set; }
	}
}
