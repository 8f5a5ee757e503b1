using CoreCli;
using CoreCs.Units.common.v2.concrete;
using Catel.Data;
using Catel.Runtime.Serialization;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using VelveTo.SalesManager.LocalProcessing;
using VelveTo.SalesManager.LocalProcessing.CardsManager;
using ObraLix.Models.Pos.LocalProcessing.Cards.factories;
using LibCommonCs.Observable;
using VelveTo;

namespace ObraLix.Models.Pos.LocalProcessing.Cards
{
    /// <summary>
    /// Ограничение
    /// </summary>
    public interface ILimit : IObservableObject
    {
        /// <summary>
        /// Gets the код карты.
        /// </summary>
        Id<CLocalCard> CardId { get; }

        /// <summary>
        /// Gets the код вида топлива.
        /// </summary>
        Id<CFuelKind> FuelKindId { get; }

        /// <summary>
        /// Лимит объёма.
        /// </summary>
        IVolume LimitVolume { get; }

        /// <summary>
        /// Значение, определяющее, является ли лимит безлимитом.
        /// </summary>
        IValue<bool?> IsUnlimit { get; }

        /// <summary>
        /// Обновить данные.
        /// </summary>
        /// <param name="ListChangedData">Обновление.</param>
        void Update(ItemsListChangedData ListChangedData);
    }//ILimit
}//ObraLix.Models.Pos.LocalProcessing.Cards
