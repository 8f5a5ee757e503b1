/*
 * Factory contract for shift models: shift operators, shifts, the current shift and Bradeto send
 * queries, each built over an IGkSalesShiftManager.
 */
using CoreCs.BaseTypes;
using VelveTo.SalesManager.ShiftManager;
using System;
using CoreCli.Log;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using LibCommonCs.Observable;
using ObraLix.Models.Pos.Common;

namespace ObraLix.Models.Pos.Shift.factories {
  public interface IShiftFactory {
    IShiftOperator CreateShiftOperator(Id<CUser> UserId, IConfigurationInfoManager ConfigurationInfoManager, IGkSalesShiftManager GkSalesShiftManager);

    IShift CreateShift(Id<CShift> ShiftId, IGkSalesShiftManager GkSalesShiftManager, ILog Log);
    /// <summary>
    /// This overload finds the shift by uint index instead of by id.
    /// </summary>
    IShift CreateShift(uint Index, IGkSalesShiftManager GkSalesShiftManager, ILog Log);
    /// <summary>
    /// The current shift is given an IShiftFactory and the configuration manager, the same inputs
    /// CreateShiftOperator needs.
    /// </summary>
    ICurrentShift CreateCurrentShift(IGkSalesShiftManager GkSalesShiftManager, IShiftFactory ShiftFactory, IConfigurationInfoManager ConfigurationInfoManager, ILog Log);

    IBradetoSendQuery CreateBradetoSendQuery(Id<CShift> ShiftId, IGkSalesShiftManager GkSalesShiftManager, ILog Log);
    IBradetoSendQuery CreateBradetoLastSendData(IGkSalesShiftManager GkSalesShiftManager, ILog Log);
  }
}
