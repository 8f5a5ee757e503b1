/*
 * Code-behind for the pump test cheque view, bound to PumpTestChequeViewModel; its
 * coverage-excluded constructor chains explicitly to the base constructor and then loads the XAML
 * markup.
 */
#pragma warning disable 1591
#region

using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using Catel.Data;
using Catel.MVVM;
using ObraLix.ViewModels.Configuration.Trade;
using LibCsBaseControls;
using LibCsBaseControls.Common;

#endregion

namespace GasKitUI.Views.Configuration.Trade
{
	[ViewModelType(typeof(PumpTestChequeViewModel))]
	public partial class PumpTestChequeTemplateView
	{
		[ExcludeFromCodeCoverage]
		public PumpTestChequeTemplateView() : base()
		{
			InitializeComponent();
		}
	}
}
#pragma warning restore 1591
