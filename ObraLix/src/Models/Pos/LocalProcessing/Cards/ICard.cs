using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.LocalProcessing;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.LocalProcessing.Cards
{
    /// <summary>
    /// Локальная карта.
    /// </summary>
    public interface ICard :
        IUpdatableModel<CLocalCard>
    {
        /// <summary>
        /// Лимиты.
        /// </summary>
        ObservableCollection<ILimit> Limits { get; }

        /// <summary>
        /// Локальный номер.
        /// </summary>
        IValue<string> LocalCardNum { get; }

        /// <summary>
        /// Учетная запись (информация) ГаЗы.
        /// </summary>
        IValue<string> AdditionalInfo { get; }

        /// <summary>
        /// Код доступа к карте.
        /// </summary>
        IValue<string> PinCode { get; }

        /// <summary>
        /// Код группы карт.
        /// </summary>
        IValue<Id<CLocalCardsGroup>> CardsGroupId { get; }

        /// <summary>
        /// Вариант ограничения по лимитам.
        /// </summary>
        IValue<TFuelLimitKind?> LimitTypeValue { get; }

        /// <summary>
        /// Счет карты по деньгам.
        /// </summary>
        ISum Fund { get; }

        /// <summary>
        /// Овердрафт.
        /// </summary>
        ISum Overdraft { get; }

        /// <summary>
        /// Значение, определяющее, запрещена карта или нет.
        /// </summary>
        IValue<bool?> IsCardDenied { get; }
    }//ICard
}//ObraLix.Models.Pos.LocalProcessing.Cards
