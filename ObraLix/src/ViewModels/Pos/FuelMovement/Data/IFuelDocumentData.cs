#region using

using System;
using System.ComponentModel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCli;
using CoreCs.Units.common.v2.concrete;

using LibCommonCs.Observable;


#endregion

namespace ObraLix.ViewModels.Pos.FuelMovement.Data
{
  /// <summary>Интерфейс данных накладной</summary>
  public interface IFuelDocumentData : IObservableObject, INotifyPropertyChanging, INotifyPropertyChanged, IDisposable
  {
    /// <summary>Идентификатор записи Документа в базе</summary>
    Id<CDocument> Id { get; }

    /// <summary>Текущий резервуар</summary>
    IValidatableValue<Id<CFuelTank>> TankId { get; }

    /// <summary>Можно-ли открыть с целью просмотра</summary>
    IValue<bool?> CanView { get; }

    /// <summary>Время создания документа</summary>
    IValue<DateTime?> DocumentCreatingTime { get; }

    /// <summary>Время активации документа</summary>
    IValue<DateTime?> ActivatedTime { get; }

    /// <summary>Объем топлива</summary>
    IVolume FuelVolume { get; }

    /// <summary>Объем топлива из накладной</summary>
    IVolume InvoiceVolume { get; }

    /// <summary>Номер накладной</summary>
    IValue<string> InvoiceNumber { get; }

    /// <summary>Имя водителя бензовоза</summary>
    IValue<string> TankerDriver { get; }
    
    /// <summary>Документ активирован</summary>
    IValue<bool?> IsActivated { get; }

    /// <summary>Редактирование документа началось</summary>
    IValue<bool?> IsEditingBegun { get; }

    /// <summary>Тип документа</summary>
    IValue<FuelDocumentType> FuelDocType { get; }

    /// <summary>Открыть документ движения топлива</summary>
    Result OpenFuelDocument();

    /// <summary>Удалить документ движения топлива</summary>
    Result RemoveFuelDocument();
  }
}
