using System.ComponentModel;
using CoreCs.BaseTypes;
using LibCommonCs.Observable;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Shift;
using System;

namespace ObraLix.ViewModels.Pos.Common
{
  /// <summary>Interface of shift data</summary>
  public interface IShiftData : IObservableObject, INotifyPropertyChanging, INotifyPropertyChanged, IDisposable
  {
    #region Properties

    /// <summary>Shuft identifier</summary>
    Id<CShift> ShiftId { get; }

    /// <summary>Open time of the shift. Null means not open</summary>
    IValue<DateTime?> OpenTime { get; }

    /// <summary>True if Shift selected</summary>
    IValue<bool> IsSelected { get; }

    /// <summary>Collection displayed names</summary>
    System.Collections.ObjectModel.ObservableCollection<IValue<string>> DisplayNames { get; }

    #endregion

    #region Interface

    /// <summary>Update data from Shift interface</summary>
    /// <param name="Shift">Shift interface</param>
    void UpdateFromShift(IShift Shift);

    /// <summary>Update data from CurrentShift interface</summary>
    /// <param name="CurrentShift">CurrentShift interface</param>
    void UpdateFromCurrentShift(ICurrentShift CurrentShift);

    /// <summary>Set undefined data</summary>
    void SetDefaults();

    /// <summary>Set selection state of the shift</summary>
    /// <param name="IsSelected">True if shift selected</param>
    void SetIsSelected(bool IsSelected);

    #endregion
  }
}
