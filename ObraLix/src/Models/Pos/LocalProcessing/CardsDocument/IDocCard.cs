using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.Units.common.v2.concrete;
using Catel.Data;
using Catel.Runtime.Serialization;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using VelveTo.SalesManager.LocalProcessing;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument.factories;
using LibCommonCs.Observable;
using VelveTo;

namespace ObraLix.Models.Pos.LocalProcessing.CardsDocument
{
    /// <summary>
    /// Документ.
    /// </summary>
    public interface IDocCard :
        IUpdatableModel<CLocalCard>
    {
        /// <summary>
        /// Код документа.
        /// </summary>
        Id<CDocument> DocumentId { get; }

        /// <summary>
        /// Лимиты.
        /// </summary>
        ObservableCollection<IDocLimit> DocLimits { get; }

        /// <summary>
        /// Локальный номер.
        /// </summary>
        IValidatableValue<string> LocalCardNum { get; }

        /// <summary>
        /// Учетная запись (информация) ГаЗы.
        /// </summary>
        IValidatableValue<string> AdditionalInfo { get; }

        /// <summary>
        /// Код доступа к карте.
        /// </summary>
        IValidatableValue<string> PinCode { get; }

        /// <summary>
        /// Код группы карт.
        /// </summary>
        IValidatableValue<Id<CLocalCardsGroup>> CardsGroupId { get; }

        /// <summary>
        /// Вариант ограничения по лимитам.
        /// </summary>
        IValidatableValue<TFuelLimitKind?> LimitTypeValue { get; }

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
        IValidatableValue<bool?> IsCardDenied { get; }

        /// <summary>
        /// Установить локальный номер.
        /// </summary>
        /// <param name="LocalCardNum">Локальный номер.</param>
        /// <returns>Результат операции.</returns>
        Result SetLocalCardNum(string LocalCardNum);

        /// <summary>
        /// Установить учетную запись (информацию) ГаЗы.
        /// </summary>
        /// <param name="AdditionalInfo">Усчетная запись (информация) ГаЗы.</param>
        /// <returns>Результат операции.</returns>
        Result SetAdditionalInfo(string AdditionalInfo);

        /// <summary>
        /// Установить код доступа к карте.
        /// </summary>
        /// <param name="PinCode">Код доступа к карте.</param>
        /// <returns>Результат операции.</returns>
        Result SetPinCode(string PinCode);

        /// <summary>
        /// Установить код группы карт.
        /// </summary>
        /// <param name="CardsGroupId">Код группы карт.</param>
        /// <returns>Результат операции.</returns>
        Result SetCardsGroupId(Id<CLocalCardsGroup> CardsGroupId);

        /// <summary>
        /// Установить вариант ограничения по лимитам.
        /// </summary>
        /// <param name="LimitTypeValue">Вариант ограничения по лимитам.</param>
        /// <returns>Результат операции.</returns>
        Result SetLimitTypeValue(TFuelLimitKind? LimitTypeValue);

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
        /// Установить значение, определяющее, запрещена карта или нет.
        /// </summary>
        /// <param name="IsCardDenied">Значение, определяющее, запрещена карта или нет.</param>
        /// <returns>Результат операции.</returns>
        Result SetIsCardDenied(bool? IsCardDenied);
    }//IDocCard
}//ObraLix.Models.Pos.LocalProcessing.CardsDocument
