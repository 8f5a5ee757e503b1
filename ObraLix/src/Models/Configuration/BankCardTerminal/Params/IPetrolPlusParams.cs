/*
 * Holds serial connection settings (port number and baud rate), a flag that treats every payment
 * as server-confirmed, and the list of fuel-kind-to-purse bindings. The scalar values are
 * read-only and change through their Set commands. The bindings list has no command here; each
 * entry is edited through its own SetFuelKindPurseBinding.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Catel.Data;
using Catel.Runtime.Serialization;
using CoreCli;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.BankCardTerminal;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.BankCardTerminal.Params
{
    [Propertable(CSerializationOptions)]
    [XmlRoot(nameof(IPetrolPlusParams)), XmlType(nameof(IPetrolPlusParams))]
    public interface IPetrolPlusParams : IParams
    {
        #region Значения
        [Val(Caption = "COM-порт",
             Description = "Номер COM-порта для работы с PetrolPlus",
             LimitedDisplayedLength = false, LimitedInputLength = false)]
        IValidatableValue<uint?> ComPortNumber { get; }

        [Val(Caption = "Скорость связи с COM-порта",
             Description = "Скорость связи с COM-порт для работы с PetrolPlus",
             LimitedDisplayedLength = false, LimitedInputLength = false)]
        IValidatableValue<uint?> ComPortBaudRate { get; }

        /// <summary>
        /// Per its description, when this is checked the server is taken to always confirm payment,
        /// so its answers are not acted on.
        /// </summary>
        [Val(Caption = "Игнорировать ответы сервера при оплате?",
             Description = "Если галка активна, то будет считаться что сервер оплату всегда подтверждает.",
             LimitedDisplayedLength = false, LimitedInputLength = false)]
        IValidatableValue<bool?> IsUnconditionalReturn { get; }

        /// <summary>
        /// Being an ObservableCollection, it notifies subscribers when entries are added or
        /// removed.
        /// </summary>
        [Val(Caption = "Привязка кошельков",
             Description = "Привязка кошельков серверна PetolPlus к видам топлива и товаров",
             LimitedDisplayedLength = false, LimitedInputLength = false)]
        ObservableCollection<IPetrolPlusFuelKindToPurseBinding> FuelKindToPurseBindings { get; }
        #endregion

        #region Команды
        Result SetComPortNumber(uint? ComPortNumber);
        Result SetComPortBaudRate(uint? ComPortBaudRate);
        Result SetIsUnconditionalReturn(bool? IsUnconditionalReturn);
        #endregion
    }
}
