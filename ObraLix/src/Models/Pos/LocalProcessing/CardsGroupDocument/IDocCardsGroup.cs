using System.Collections.ObjectModel;
using CoreCli;
using Catel.Data;
using Catel.Runtime.Serialization;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using VelveTo.SalesManager.LocalProcessing;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument.factories;
using LibCommonCs.Observable;
using VelveTo;
using CoreCs.Units.common.v2;

namespace ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument
{
    /// <summary>
    /// Документ.
    /// </summary>
    public interface IDocCardsGroup :
        IUpdatableModel<CMisc>
    {
        /// <summary>
        /// Код документа.
        /// </summary>
        Id<CDocument> DocumentId { get; }

        /// <summary>
        /// Код группы карт.
        /// </summary>
        IValidatableValue<Id<CLocalCardsGroup>> GroupId { get; }

        /// <summary>
        /// Имя группы карт.
        /// </summary>
        IValidatableValue<string> GroupName { get; }

        /// <summary>
        /// Возможность удаления.
        /// </summary>
        IValidatableValue<bool?> CanRemove { get; }

        /// <summary>
        /// Цены и разрешения на ограничения для видов топлива.
        /// </summary>
        ObservableCollection<IDocCardFuelPrice> DocCardFuelPrices { get; }

        /// <summary>
        /// Цены и разрешения на ограничения для отделов.
        /// </summary>
        ObservableCollection<IDocCardGoodsPrice> DocCardGoodsPrices { get; }

        /// <summary>
        /// Счет карты по деньгам.
        /// </summary>
        ISum Fund { get; }

        /// <summary>
        /// Овердрафт.
        /// </summary>
        ISum Overdraft { get; }

        /// <summary>
        /// Значение, определяющее, запрещена группа карт или нет.
        /// </summary>
        IValidatableValue<bool?> IsGroupDenied { get; }

        /// <summary>
        /// Установить код группы карт.
        /// </summary>
        /// <param name="GroupId">Код группы карт.</param>
        /// <returns>Код ошибки.</returns>
        Result SetGroupId(Id<CLocalCardsGroup> GroupId);

        /// <summary>
        /// Установить имя группы карт.
        /// </summary>
        /// <param name="GroupName">Имя группы карт.</param>
        /// <returns>Код ошибки.</returns>
        Result SetGroupName(string GroupName);

        /// <summary>
        /// Установить счет карты по деньгам.
        /// </summary>
        /// <param name="Fund">Счет карты по деньгам.</param>
        /// <returns>Результат операции.</returns>
        Result SetFund(MeasureData<ISum> Fund);

        /// <summary>
        /// Установить овердрафт.
        /// </summary>
        /// <param name="Overdraft">Овердрафт.</param>
        /// <returns>Результат операции.</returns>
        Result SetOverdraft(MeasureData<ISum> Overdraft);

        /// <summary>
        /// Установить значение, определяющее, запрещена группа карт или нет.
        /// </summary>
        /// <param name="IsGroupDenied">Значение, определяющее, запрещена группа карт или нет.</param>
        /// <returns>Результат операции.</returns>
        Result SetIsGroupDenied(bool? IsGroupDenied);
    }//IDocCardsGroup
}//ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument
