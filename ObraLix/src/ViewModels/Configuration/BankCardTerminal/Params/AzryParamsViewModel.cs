/*
 * Wraps an Azry params model in two string editors, port and terminal number, each seeded by the
 * factory from the model's current value with a lambda that writes edits back through the matching
 * setter, and built with background async mode.
 */
using LibCommonCs.Values.ValueEditor.factories;
using CoreCs.Builders;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.BankCardTerminal.Params;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Configuration.BankCardTerminal.Params
{
	public class AzryParamsViewModel : GkViewModelBase
	{
		public AzryParamsViewModel(IAzryParams Params, IValueEditorFactory ValueEditorFactory)
		{
			// Only the factory is checked here; a null Params throws as soon as Params.Port is
			// read below.
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

			Port = ValueEditorFactory.Create(Params.Port, param => Params.SetPort(param), "Azry_SetPort").
				Async(EditorAsyncMode.Background).Build();
			TerminalNumber = ValueEditorFactory.Create(Params.TerminalNumber, param => Params.SetTerminalNumber(param), "Azry_SetTerminalNumber").
				Async(EditorAsyncMode.Background).Build();
		}

		public IValueEditor<string> TerminalNumber { get; private set; }
		public IValueEditor<string> Port { get; private set; }
	}
}
