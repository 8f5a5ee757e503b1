using CoreCli;
using CoreCs.Units.common.v2.concrete;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument.factories;
using LibCommonCs.Observable;
using VelveTo;

namespace ObraLix.Models.Pos.LocalProcessing.CardsDocument
{
    public interface IDocLimit : IObservableObject
    {
        /// <summary>
        /// Код документа.
        /// </summary>
        Id<CDocument> DocumentId { get; }

        /// <summary>
        /// Код карты.
        /// </summary>
        Id<CLocalCard> CardId { get; }

        /// <summary>
        /// Код вида топлива.
        /// </summary>
        Id<CFuelKind> FuelKindId { get; }

        /// <summary>
        /// Данные лимита.
        /// </summary>
        IValidatableValue<DocLimitData?> LimitData { get; }

        /// <summary>
        /// Установить лимит объёма.
        /// </summary>
        /// <param name="LimitVolume">Лимит объёма.</param>
        /// <returns>Результат операции.</returns>
        Result SetLimitVolume(MeasureData<IVolume> LimitVolume);

        /// <summary>
        /// Установить значение, что это безлимит.
        /// </summary>
        /// <returns>Результат операции.</returns>
        Result SetUnlimit();

        /// <summary>
        /// Обновить данные.
        /// </summary>
        /// <param name="ListChangedData">Обновление.</param>
        void Update(ItemsListChangedData ListChangedData);
    }//IDocLimit
}//ObraLix.Models.Pos.LocalProcessing.CardsDocument
