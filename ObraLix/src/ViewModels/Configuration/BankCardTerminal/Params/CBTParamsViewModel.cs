/*
 * Gives the CBT params model two string editors, URL and device ID, each seeded from the model's
 * value, writing changes back through its setter lambda and built with background async mode.
 */
using LibCommonCs.Values.ValueEditor.factories;
using CoreCs.Builders;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.BankCardTerminal.Params;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Configuration.BankCardTerminal.Params
{
	public class CBTParamsViewModel : GkViewModelBase
	{
		public CBTParamsViewModel(ICBTParams Params, IValueEditorFactory ValueEditorFactory)
		{
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

			// The lambdas capture Params itself, so later edits reach the same model instance this
			// view model was given.
			URL = ValueEditorFactory.Create(Params.URL, param => Params.SetURL(param), "CBT_SetURL").
				Async(EditorAsyncMode.Background).Build();
			DeviceID = ValueEditorFactory.Create(Params.DeviceID, param => Params.SetDeviceID(param), "CBT_SetDeviceID").
				Async(EditorAsyncMode.Background).Build();
		}

		public IValueEditor<string> URL { get; private set; }
		public IValueEditor<string> DeviceID { get; private set; }
	}
}
