using Catel.Logging;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.BankCardTerminal.Params;
using LibCommonCs.Values.ValueEditor.factories;

namespace ObraLix.ViewModels.Configuration.BankCardTerminal.Params
{
	/// <summary>
	///   Параметры терминала Сбербанка
	/// </summary>
	public class SberbankParamsViewModel : GkViewModelBase
	{
		#region Ctor

		/// <summary>
		///   CTOR
		/// </summary>
		/// <param name="Params">Параметры</param>
		/// <param name="ValueEditorFactory">Фабрика редакторов</param>
		public SberbankParamsViewModel(ISberbankParams Params, IValueEditorFactory ValueEditorFactory) {
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

			LibraryPath = ValueEditorFactory.Create(Params.LibraryPath, param => Params.SetLibraryPath(param), "Sberbank_SetLibraryPath")
				.Async()
				.Build();

			UseSetGUIHandlers = ValueEditorFactory.Create(Params.UseSetGUIHandlers, param => Params.SetUseSetGUIHandlers(param), "Sberbank_SetUseSetGUIHandlers")
				.Async()
				.Build();

			PassCardHashForStorno = ValueEditorFactory.Create(Params.PassCardHashForStorno, param => Params.SetPassCardHashForStorno(param), "Sberbank_SetPassCardHashForStorno")
				.Async()
				.Build();
		}
		#endregion
		#region CommandProperties

		/// <summary>
		///   Редактор для свойства абсолютного пути к библиотеке банковского терминала Сбербанка
		/// </summary>
		public IValueEditor<string> LibraryPath { get; private set; }

		/// <summary>
		///   Редактор для свойства использования установки обработчиков событий GUI банковского терминала Сбербанка
		/// </summary>
		public IValueEditor<bool?> UseSetGUIHandlers { get; private set; }

		/// <summary>
		///   Редактор для свойства передавать хэш карта для проведения сторно
		/// </summary>
		public IValueEditor<bool?> PassCardHashForStorno { get; private set; }
		#endregion
	}
}
