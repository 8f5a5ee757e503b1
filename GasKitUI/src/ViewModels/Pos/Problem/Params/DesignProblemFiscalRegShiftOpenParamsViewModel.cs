/*
 * Exposes a single fiscal register number, set to "777" in a DummyValue. Its setter is public, so
 * other code can replace it.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Pos.Problem.Params
{
	[ExcludeFromCodeCoverage]
	internal class DesignProblemFiscalRegShiftOpenParamsViewModel
	{
		public DesignProblemFiscalRegShiftOpenParamsViewModel()
		{
			FiscalRegNum = new DummyValue<string>("777");
		}

		#region public Properties

		public DummyValue<string> FiscalRegNum { get; set; }

		#endregion
	}
}
