using System;
using System.Runtime.InteropServices;

using CoreCs.BaseTypes;
using CoreCli;

using LibCoreCli;

namespace VelveTo.SalesManager.ShiftManager
{
  [Guid("ADB68AD9-222D-42F5-8292-DBBA5D44C0AB")]
  [ComVisible(true)]
  public interface IGkShift
  {
    Id<CShift> GetId();
    
    /// <summary>
    /// Время открытия смены
    /// </summary>
    /// <param name="Value">Значение</param>
    /// <returns>Код ошибки</returns>
    Result GetOpenTime(IUpdatableValue<DateTime?> Value);
    /// <summary>
    /// Время закрытия смены
    /// </summary>
    /// <param name="Value">Значение</param>
    /// <returns>Код ошибки</returns>
    Result GetCloseTime(IUpdatableValue<DateTime?> Value);
    /// <summary>
    /// Время первой операции в смене (Start of shift)
    /// </summary>
    /// <param name="Value">Значение</param>
    /// <returns>Код ошибки</returns>
    Result GetShiftFirstEventTime(IUpdatableValue<DateTime?> Value);

    uint GetShiftOperatorsCount();
    IGkUser GetOperator(uint Index);
  }
}
