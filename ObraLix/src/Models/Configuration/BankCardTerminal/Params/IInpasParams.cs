/*
 * Describes the settings of a card terminal: a bank-assigned terminal number exposed as a
 * read-only validatable value, with SetTerminalNumber as the only way to change it through this
 * interface.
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
    [XmlRoot(nameof(IInpasParams)), XmlType(nameof(IInpasParams))]
    public interface IInpasParams : IParams
    {
        #region Значения
        /// <summary>
        /// Kept as a string rather than a number, so leading zeros in the eight-digit number
        /// survive; the type itself does not check the digit count.
        /// </summary>
        [Val(Caption = "Номер терминала",
	        Description = "Номер терминала, присваеменый банком, состоит из 8 цифр",
	        LimitedDisplayedLength = false, LimitedInputLength = false)]
        IValidatableValue<string> TerminalNumber { get; }
        #endregion

        #region Команды
        Result SetTerminalNumber(string TerminalNumber);
        #endregion
    }
}
