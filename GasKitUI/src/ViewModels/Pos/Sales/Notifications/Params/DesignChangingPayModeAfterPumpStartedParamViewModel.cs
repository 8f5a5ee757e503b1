/*
 * Adds old and new pay mode names to the inherited focus and button flags. Nothing assigns them,
 * so they stay null, like the inherited values.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Sales.Notifications.Params;

namespace GasKitUI.ViewModels.Pos.Sales.Notifications.Params
{
	[ExcludeFromCodeCoverage]
    internal class DesignChangingPayModeAfterPumpStartedParamViewModel : BaseParamsDesignViewModel
	{
		#region Funtional

		public IValue<string> OldPayModeName { get; private set; }
		public IValue<string> NewPayModeName { get; private set; }

		#endregion

	}
}
