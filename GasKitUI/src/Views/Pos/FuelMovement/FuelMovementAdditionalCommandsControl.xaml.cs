/*
 * Code-behind for a popup listing extra fuel-movement commands; whenever focus is refreshed, it
 * moves focus to the command list.
 */
using LibCsBaseControls;
using LibCsBaseControls.Common;
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.FuelMovement;

namespace GasKitUI.Views.Pos.FuelMovement
{
	[ViewModelType(typeof(FuelMovementAdditionalCommandsViewModel))]
	public partial class FuelMovementAdditionalCommandsControl : GkPopupContentControl
	{
		[ExcludeFromCodeCoverage]
		public FuelMovementAdditionalCommandsControl()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// FocusOnce is keyed by a fixed name, and its result is reported back through Args.
		/// </summary>
		protected override void OnUpdateFocus(LibCsMvvm.ViewModels.RefreshFocusArg Args)
		{
			Args.SetFocused(LibCsBaseControls.Helpers.FocusHelper.FocusHelper.FocusOnce("FuelMovementAdditionalCommandsControl.OnOpened", this.cmdList));
		}
	}
}
