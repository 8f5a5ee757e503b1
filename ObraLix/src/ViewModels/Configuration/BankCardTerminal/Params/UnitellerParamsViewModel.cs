using Catel.Logging;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.BankCardTerminal.Params;
using LibCommonCs.Values.ValueEditor.factories;

namespace ObraLix.ViewModels.Configuration.BankCardTerminal.Params
{
	/// <summary>
	///   Параметры банковского терминала Юнителлер
	/// </summary>
	public class UnitellerParamsViewModel : GkViewModelBase
	{
		#region Ctor

		/// <summary>
		///   CTOR
		/// </summary>
		/// <param name="Params">Параметры</param>
		/// <param name="ValueEditorFactory">Фабрика редакторов</param>
		public UnitellerParamsViewModel(IUnitellerParams Params, IValueEditorFactory ValueEditorFactory)
		{
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

			UnitellerIp = ValueEditorFactory.Create(Params.UnitellerIp, param => Params.SetUnitellerIp(param), "Uniteller_SetUnitellerIp")
				.Async()
				.Build();

			TerminalNumber = ValueEditorFactory.Create(Params.TerminalNumber, param => Params.SetTerminalNumber(param), "Uniteller_SetTerminalNumber")
				.Async()
				.Build();

			UnitellerPort = ValueEditorFactory.Create(Params.UnitellerPort, param => Params.SetUnitellerPort(param), "Uniteller_SetUnitellerPort")
				.Async()
				.Build();
		}
		#endregion
		#region CommandProperties

		/// <summary>
		///   Редактор для свойства IP адреса банковского терминала Юнителлер
		/// </summary>
		public IValueEditor<string> UnitellerIp { get; private set; }

		/// <summary>
		///   Редактор для свойства кода терминала банковского терминала Юнителлер
		/// </summary>
		public IValueEditor<string> TerminalNumber { get; private set; }

		/// <summary>
		///   Редактор для свойства порта банковского терминала Юнителлер
		/// </summary>
		public IValueEditor<uint?> UnitellerPort { get; private set; }
		#endregion
	}
}
