/*
 * Holds settings for a card terminal that works through a bank library: where the library lives,
 * and two flags that shape how card operations and their reversals are processed. Each value is
 * read-only and has its own Set command.
 */
using System.Xml.Serialization;
using Catel.Data;
using Catel.Runtime.Serialization;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.BankCardTerminal;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.BankCardTerminal.Params
{
	[Propertable(CSerializationOptions)]
	[XmlRoot(nameof(ISberbankParams)), XmlType(nameof(ISberbankParams))]
	public interface ISberbankParams : IParams
	{
		#region Значения
		/// <summary>
		/// Per its description, when no path is given the library must sit in the folder of the
		/// application executable.
		/// </summary>
		[Val(Caption = "Путь к библиотеке",
		     Description = "Путь к библиотеке drv-secure.dll, при отсутствии должна быть в каталоге с исполняемым " +
		                   "файлом GkApplication.exe",
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<string> LibraryPath { get; }
		/// <summary>
		/// The description marks this as a development setting: checked hands all card operations
		/// to GK, unchecked leaves them to the bank library.
		/// </summary>
		[Val(Caption = "Принудительная отдача обработки в Gk",
		     Description = "ВНИМАНИЕ! Настройку желательно не изменять, она предназначена для целей разработки. " +
			     "Егели галка установлена, то обработка всех операций с картами будет получать на себя GK, иначе обработку " +
			     "будет осуществлть библиотека банка.",
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<bool?> UseSetGUIHandlers { get; }

		/// <summary>
		/// Per its description, when this is set GK passes on a reversal the same card hash it used
		/// when the operation was processed.
		/// </summary>
		[Val(Caption = "Передавать хеш карты для отмены операций?",
			 Description = "Если флаг устанавливлен, то GK будет передавать тот же хеш карты что и при обработке.",
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<bool?> PassCardHashForStorno { get; }
		#endregion

		#region Команды
		Result SetLibraryPath(string LibraryPath);
		Result SetUseSetGUIHandlers(bool? UseSetGUIHandlers);
		Result SetPassCardHashForStorno(bool? PassCardHashForStorno);
		#endregion
	}
}
