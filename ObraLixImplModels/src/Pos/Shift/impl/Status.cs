using CoreCs.Values.common.Value;
using VelveTo.SalesManager.ShiftManager;
using ObraLix.Models.Pos.Shift;

namespace ObraLixImpl.Models.Pos.Shift.impl
{
  #region class Status

  /// <summary>
  /// Класс  Статусы на кассе
  /// </summary>
  /// <seealso cref="IStatus" />
  internal class Status : Catel.Data.ModelBase, IStatus
  {
    #region data

    /// <summary>
    /// Оператор - Открывающий смену
    /// </summary>
    private readonly CoreCs.Values.common.Value.ValidatableValue<bool> m_IsOperatorOpener = new CoreCs.Values.common.Value.ValidatableValue<bool>();

    /// <summary>
    /// Оператор На смене
    /// False - Нет
    /// True - Да
    /// null - Значение не получено
    /// </summary>
    private readonly CoreCs.Values.common.Value.ValidatableValue<bool> m_IsOperatorInShift = new CoreCs.Values.common.Value.ValidatableValue<bool>();

    #endregion

    #region IStatus implementation

    /// <summary>
    /// Оператор - Открывающий смену
    /// </summary>
    /// <value>
    /// The is operator opener.
    /// </value>
    public IValue<bool> IsOperatorOpener
    {
      get { return m_IsOperatorOpener; }
    }

    /// <summary>
    /// Оператор На смене
    /// False - Нет
    /// True - Да
    /// null - Значение не получено
    /// </summary>
    /// <value>
    /// null - Значение не получено
    /// false - Нет
    /// true - Да
    /// </value>
    public IValue<bool> IsOperatorInShift
    {
      get { return m_IsOperatorInShift; }
    }

    /// <summary>
    /// Обновить
    /// </summary>
    /// <param name="GkShiftOperator">The gk shift operator.</param>
    public void Update(IGkShiftOperator GkShiftOperator)
    {
      if (null == GkShiftOperator)
        return;

      GkShiftOperator.IsOperatorOpener(m_IsOperatorOpener);
      GkShiftOperator.IsOperatorInShift(m_IsOperatorInShift);
    }

    #endregion
  }

  #endregion
}
