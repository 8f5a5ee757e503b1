using System;
using Catel.Data;
using LibCommonCs.Sys;
using CoreCs.Values.common.Value;
using VelveTo.DBaseGoods;
using ObraLix.Models.DBaseGoods.Office.Goods;
using CoreCs.Sys;

namespace ObraLix.Models.DBaseGoods.Manager
{
  /// <summary>
  /// Менеджер задач работы с товарами и распорядителем заправок
  /// </summary>
  public interface IDBaseGoodsManager : IModel, IDisposableEx, IAsyncDisposable
  {
    /// <summary>
    /// Интерфейс рабочего места офисного товароучётника
    /// </summary>
    IOfficeGoodsManager OfficeGoodsManager { get; }

    /// <summary>
    /// Запуск агента распорядителя заправок
    /// </summary>
    void StartAgent();
    /// <summary>
    /// Распорядитель заправок готов
    /// Загружено состояние системы
    /// </summary>
    Boolean IsAgentReady { get; }
    /// <summary>
    /// Возникает при изменении IsAgentReady
    /// </summary>
    event EventHandler IsAgentReadyChanged;
    /// <summary>
    /// Все менеджеры готовы
    /// </summary>
    Boolean AreManagersReady { get; }
    /// <summary>
    /// Статусы менеджеров, которые не иготовы
    /// </summary>
    DBaseGoodsManagerCheckList NotReadyManagersState { get; }
    /// <summary>
    /// Возникает при изменении ManagersReady
    /// </summary>
    event EventHandler ManagersReadyChanged;
    /// <summary>
    /// Статусы ошибок состояния распорядителя заправок
    /// </summary>
    DBaseGoodsStatusCli AgentErrorsStatus { get; }
    /// <summary>
    /// Возникает при изменении AgentErrorsStatus
    /// </summary>
    event EventHandler AgentErrorsStatusChanged;

    /// <summary>
    /// Распорядитель заправок запускается
    /// </summary>
    IValue<Boolean> IsStarting { get; }
    /// <summary>
    /// Распорядитель заправок запущен
    /// </summary>
    IValue<Boolean> IsStarted { get; }
    /// <summary>
    /// Номер станции распорядителя заправок
    /// </summary>
    IValue<Nullable<Int32>> StationNumber { get; }
  }

  /// <summary>
  /// Возможные свойства готовности менеджеров
  /// </summary>
  [FlagsAttribute]
  public enum DBaseGoodsManagerCheckList : int
  {
    Ready = 0,
    // Офис. Товароучёт
    OfficeGoodsManager = 1 << 1,
  }
}
