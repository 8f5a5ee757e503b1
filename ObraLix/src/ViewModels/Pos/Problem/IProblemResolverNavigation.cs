#region using

using System;
using VelveTo.SalesManager.ProblemStatusManager;
using CoreCli;
using ObraLix.Models.Pos.Problem;

#endregion

namespace ObraLix.ViewModels.Pos.Problem
{
  /// <summary>Навигатор окон для устранения проблем с панели статусов</summary>
  public interface IProblemResolverNavigation : IDisposable
  {
    #region Interface

    /// <summary>Навигация</summary>
    /// <param name="ProblemKind">Тип проблемы</param>
    /// <param name="Params">Данные возможной проблемы</param>
    Result Navigate(TProblemKinds ProblemKind, IParams Params);

    #endregion
  }
}
