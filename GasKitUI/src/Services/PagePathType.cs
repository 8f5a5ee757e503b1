/*
 * Defines three page path kinds; Undefined, being zero, is the default.
 */
using Catel;
using Catel.IoC;
using GKCancelService = GasKitUI.Services.IIgnoreBindingErrorsService;

namespace GasKitUI.Services
{
	public enum PagePathType
	{
		Undefined,
		Common,
		GasKitReport
	}

}
