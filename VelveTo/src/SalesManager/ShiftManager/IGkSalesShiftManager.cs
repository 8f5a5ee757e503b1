using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using CoreCs.BaseTypes;
using CoreCli;

using LibCoreCli;

namespace VelveTo.SalesManager.ShiftManager
{
  /// <summary>
  /// Менеджер смены в Торговле.
  /// </summary>
  [Guid("4C4C8F69-A480-4E8B-835D-56109E6028F0")]
  [ComVisible(true)]
  public interface IGkSalesShiftManager : IGkManager
  {
    //*
    // Events
    event EventHandler<EventArgs> ShiftUpdated;
    event EventHandler<ItemsListChangedEventArgs> BradetoSendQueriesListChanged;
    event EventHandler<ItemsListChangedEventArgs> BradetoAccessFlagsChanged;
    event EventHandler<ItemsListChangedEventArgs> BradetoLastSendDataChanged;

    //*
    // Methods

    #region Информация о менеджере и текущей смене

    void BeginUpdate();
    void EndUpdate();

    //* 
    // Условия готовности к выполнению операций

    /// <summary>
    /// Условия готовности к выполнению операций. 
    /// </summary>
    /// <param name="Value">Значение</param>
    /// <returns>Код ошибки</returns>
    Result IsStateReady(IUpdatableValue<bool?> Value);


    /// <summary>
    /// Возвращает Id текущей смены
    /// </summary>
    /// <returns>Id текущей смены</returns>
    Id<CShift> GetCurrentShiftId();

    /// <summary>
    /// Возможно ли открытие смены
    /// </summary>
    /// <param name="Value">Значение</param>
    /// <remarks>
    /// Результат зависит от прав текущего пользователя и текущего состояния смены
    /// </remarks>
    /// <returns>Код ошибки</returns>
    Result IsCanOpenShift(IUpdatableValue<Result?> Value);
    /// <summary>
    /// Возможно ли закрытие смены
    /// </summary>
    /// <param name="Value">Значение</param>
    /// <remarks>
    /// Результат зависит от прав текущего пользователя и текущего состояния смены
    /// </remarks>
    /// <returns>Код ошибки</returns>
    Result IsCanCloseShift(IUpdatableValue<Result?> Value);


    //*
    // Open/Close Shift

    Result BeginShift(string Comment);
    Result EndShift(string Comment);
    Result AddToShift(Id<CUser> UserId);
    Result RemoveFromShift(Id<CUser> UserId);

    #endregion
    #region Информация о текущей смене

    /// <summary>
    /// Состояние текущей смены
    /// </summary>
    /// <param name="Value">Значение</param>
    /// <returns>Код ошибки</returns>
    Result GetShiftState(IUpdatableValue<TSalesShiftState?> Value);
    /// <summary>
    /// Смена открыта
    /// </summary>
    /// <param name="Value">Значение</param>
    /// <returns>Код ошибки</returns>
    Result IsShiftOpened(IUpdatableValue<bool> Value);
    /// <summary>
    /// Смена закрыта
    /// </summary>
    /// <param name="Value">Значение</param>
    /// <returns>Код ошибки</returns>
    Result IsShiftClosed(IUpdatableValue<bool> Value);
    /// <summary>
    /// Выполняется открытие смены
    /// </summary>
    /// <param name="Value">Значение</param>
    /// <returns>Код ошибки</returns>
    Result IsShiftOpening(IUpdatableValue<bool> Value);
    /// <summary>
    /// Выполняется закрытие смены
    /// </summary>
    /// <param name="Value">Значение</param>
    /// <returns>Код ошибки</returns>
    Result IsShiftClosing(IUpdatableValue<bool> Value);
    /// <summary>
    /// Смена просрочена
    /// </summary>
    /// <param name="Value">Значение</param>
    /// <returns>Код ошибки</returns>
    Result IsShiftExpired(IUpdatableValue<bool> Value);
    /// <summary>
    /// Время открытия смены
    /// </summary>
    /// <param name="Value">Значение</param>
    /// <returns>Код ошибки</returns>
    Result GetShiftOpenTime(IUpdatableValue<DateTime?> Value);
    /// <summary>
    /// Время закрытия смены
    /// </summary>
    /// <param name="Value">Значение</param>
    /// <returns>Код ошибки</returns>
    Result GetShiftCloseTime(IUpdatableValue<DateTime?> Value);

    //*
    // Gas Kit

    Result IsAnyGkTerminal(IUpdatableValue<bool> Value);
    Result IsCanGkTerminalEnd(IUpdatableValue<Result?> Value);
    Result SetGkTerminalShiftEnd();

    #endregion
    #region Смены и список операторов

    //*
    // Shift operators

    uint GetShiftOperatorsCount();
    IGkShiftOperator GetShiftOperator(Id<CUser> UserId);
    IGkShiftOperator GetShiftOperator(uint Index);


    //*
    // Shift list

    uint GetShiftsCount();
    IGkShift GetShift(Id<CShift> ShiftId);
    IGkShift GetShift(uint Index);

    #endregion
    #region ГНФУ

    //*
    // Bradeto Info

    uint GetBradetoSendsCount();
    IGkShiftBradetoSendQuery GetBradetoSendQuery(Id<CShift> ShiftId);
    IGkShiftBradetoSendQuery GetBradetoSendQuery(uint Index);

    //* 
    // Dashboard access

    Result GetBradetoLastSendShiftId(IUpdatableValue<Id<CShift>> Value);
    IGkShiftBradetoSendQuery GetBradetoLastSendData();
    Result GetBradetoLastSendTime(IUpdatableValue<DateTime?> Value);


    /// <summary>
    /// Условия возможности отправки смены/смен в ГНФУ
    /// </summary>
    /// <param name="Value">Значение</param>
    /// <returns>Код ошибки</returns>
    Result IsCanSendShiftToBradeto(IUpdatableValue<Result?> Value);
    /// <summary>
    /// Настроен ли ГНФУ
    /// </summary>
    /// <param name="Value">Значение</param>
    /// <returns>Код ошибки</returns>
    Result IsBradetoConfigured(IUpdatableValue<bool> Value);


    //*
    // Archive

    /// <summary>
    /// Условия возможности добавления смены из архива
    /// </summary>
    /// <param name="Value">Значение</param>
    /// <returns>Код ошибки</returns>
    Result IsCanAddArhivedShifts(IUpdatableValue<Result?> Value);
    /// <summary>
    /// Условия возможности удаления смены из архива
    /// </summary>
    /// <param name="Value">Значение</param>
    /// <returns>Код ошибки</returns>
    Result IsCanRemoveArchivedShift(IUpdatableValue<Result?> Value);

    #endregion
    #region ГНФУ: операции над сменами

    //*
    // Dashboard operations

    Result SendShiftToBradeto(IList<Id<CShift>> Shifts);
    Result StopSendShiftToBradeto(IList<Id<CShift>> Shifts);
    Result RemoveShiftToBradetoQuery(IList<Id<CShift>> Shifts);
    

    //*
    // Archive

    Result AddArchivedShift(IList<string> ShiftFileNames);
    Result RemoveArchivedShift(Id<CShift> ShiftId);

    #endregion
  }
}
