#region using

using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCli;
using CoreCs.Values.common.Value;

using LibCommonCs.Observable;

using ObraLix.Models.Pos.Sales;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

#endregion

namespace ObraLix.ViewModels.Pos.GoodsReturn.Data
{
  /// <summary>Интерфейс данных накладной для возврата</summary>
  public interface IChequeData : IObservableObject, INotifyPropertyChanging, INotifyPropertyChanged
  {
    #region Properties

    /// <summary>Накладная</summary>
    IBasket Basket { get; }

    /// <summary>Id чека</summary>
    Id<CCheque> ChequeId { get; }

    /// <summary>Дата время оформления</summary>
    IValue<DateTime?> DateTime { get; }

    IValue<string> PayModeName { get; }

    IValue<string> CardNumber { get; }

    ISum DiscountSum { get; }

    IBonus Bonuses { get; }

    ISum BonusesSum { get; }

    ISum TotalChequeSum { get; }

    ISum CashSum { get; }

    ISum NonCashSum { get; }

    ObservableCollection<IGoodsPurchaseData> Purchases { get; }

    #endregion
  }

  /// <summary>Интерфейм данных строки чека для возврата</summary>
  public interface IGoodsPurchaseData : IObservableObject, INotifyPropertyChanging, INotifyPropertyChanged
  {
    /// <summary>Идентификатор записи покупки</summary>
    Id<CPurchase> Id { get; }

    /// <summary>Id товара</summary>
    Id<CGoods> GoodsId { get; }   

    IQuantity OrderAmount { get; }

    IPrice OrderBasePrice { get; }

    ISum OrderBaseSumMoney { get; }


    string GoodsName { get; }

    /// <summary>Количество на которое уже было сделано возвратов для конкретного товара в конкретном чеке</summary>
    IQuantity AlreadyReturnedQuantity { get; }


    IQuantity ExpectedOrderAmount { get; }

    /// <summary>Сумма для возврата с учетом скидки</summary>
    ISum ReturnSum { get; }

    /// <summary>Установить количество для возврата</summary>
    /// <param name="Data">Количество для возврата</param>
    Result SetReturnCount(MeasureData<IQuantity> Data);
  }
}
