namespace ObraLix.Models.Common
{ 
  using CoreCs.BaseTypes;
  using CoreCs.Values.common.Value;
  using CoreCli;

  public interface IDocument : IUpdatableModel<CDocument>, IUpdatable
  {
    #region Computed Properties

    /// <summary>
    /// Признак возможности просмотра
    /// </summary>
    IValue<bool?> CanView { get; }

    /// <summary>
    /// Признак возможности начала редактирования
    /// </summary>
    IValue<bool?> CanStartEditing { get; }

    /// <summary>
    /// Признак возможности завершения редактирования
    /// </summary>
    IValue<bool?> CanStopEditing { get; }

    /// <summary>
    /// Признак возможности захвата редактирования
    /// </summary>
    IValue<bool?> CanCaptureEditing { get; }

    /// <summary>
    /// Признак наличия изменённых данных
    /// </summary>
    IValue<bool?> IsStatusAnyDataModifyed { get; }

    /// <summary>
    /// Признак режима просмотра только для чтения
    /// </summary>
    IValue<bool?> IsViewReadonlyMode { get; }

    /// <summary>
    /// Признак внешнего создателя документа
    /// </summary>
    IValue<bool?> IsExternCreator { get; }

    /// <summary>
    /// Признак ошибки, не позволяющей выполнить действие над документом
    /// </summary>
    IValue<bool?> IsFatalError { get; }

    /// <summary>
    /// Признак корректности данных
    /// </summary>
    IValue<bool?> IsStatusDataOK { get; }

    /// <summary>
    /// Началось редактирование
    /// </summary>
    IValue<bool?> IsEditingBegun { get; }

    /// <summary>
    /// Был активирован
    /// </summary>
    IValue<bool?> IsActivated { get; }

    /// <summary>
    /// Был подтверждён
    /// </summary>
    IValue<bool?> IsWasApply { get; }

    /// <summary>
    /// Необходимо отложить активацию
    /// </summary>
    IValue<bool?> IsNeedDelayActivate { get; }

    /// <summary>
    /// Нужно выполнить активацию в случае смены кассовой смены
    /// </summary>
    IValue<bool?> IsNeedApplyInShiftChange { get; }

    /// <summary>
    /// Доступно редактирование после активации
    /// </summary>
    IValue<bool?> IsEditAvailableAfterActivate { get; }

    /// <summary>
    /// Отложенная активация завершилась ошибкой
    /// </summary>
    IValue<bool?> IsDelayActivationFailed { get; }

    /// <summary>
    /// В процессе ожидания отложенной активации
    /// </summary>
    IValue<bool?> IsWaitingDelayActivation { get; }

    /// <summary>
    /// Время создания документа
    /// </summary>
    IValue<System.DateTime?> DocumentCreatingTime { get; }

    /// <summary>
    /// Время активации
    /// </summary>
    IValue<System.DateTime?> ActivatedTime { get; }

    /// <summary>
    /// Время отложенной активации
    /// </summary>
    IValue<System.DateTime?> DelayActivateTime { get; }

    /// <summary>
    /// Время начала работы с документом
    /// </summary>
    IValue<System.DateTime?> EditBeginTime { get; }

    /// <summary>
    /// Идентификатор пользователя, создавшего документ
    /// </summary>
    IValue<Id<CUser>> UserId { get; }

    /// <summary>
    /// Идентификатор рабочего места, на котором документ был создан
    /// </summary>
    IValue<Id<CWorkPlace>> WorkPlaceId { get; }

    /// <summary>
    /// Признак того, что документ создан данным РМ
    /// </summary>
    IValue<bool?> IsDocumentMine { get; }

    #endregion

    #region Commands

    /// <summary>
    /// Применить документ
    /// </summary>
    /// <returns>Результат выполнения</returns>
    Result ApplyDocument();

    /// <summary>
    /// Отменить документ
    /// </summary>
    /// <returns>Результат выполнения</returns>
    Result DiscardDocument();

    /// <summary>
    /// Удалить документ
    /// </summary>
    /// <returns>Результат выполнения</returns>
    Result RemoveDocument();

    /// <summary>
    /// Сменить владельца документа
    /// </summary>
    /// <returns>Результат выполнения</returns>
    Result ChangeDocumentOwner();

    #endregion
  }
}
