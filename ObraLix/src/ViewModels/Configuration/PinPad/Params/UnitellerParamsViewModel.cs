/*
 * View model for Uniteller PIN pad parameters; its constructor only checks that the value editor
 * factory is not null.
 */
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.PinPad.Params;

namespace ObraLix.ViewModels.Configuration.PinPad.Params
{
	public class UnitellerParamsViewModel : GkViewModelBase
	{
		public UnitellerParamsViewModel
		(
			IUnitellerParams Params,
			IValueEditorFactory ValueEditorFactory
		)
		{
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
		}
	}
}
