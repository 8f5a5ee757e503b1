using VelveTo.SalesManager.ProblemStatusManager;
using ObraLix.Models.Common;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using System;

namespace ObraLix.Models.Pos.Problem
{
    /// <summary>
    /// Интерфейс проблемы
    /// </summary>
    public interface IProblem : IUpdatableModel<CMisc>
    {
        /// <summary>
        /// Событие - Флаг подверждения изменен
        /// </summary>
        event EventHandler ConfirmedChanged;

        /// <summary>
        /// Событие - Флаг просмотра изменен
        /// </summary>
        event EventHandler ViewedChanged;

        /// <summary>
        /// Является проблемой открытия смены
        /// </summary>
        IValue<bool> IsProblemShift { get; }

        /// <summary>
        /// Преддотвращает закрытие смены
        /// </summary>
        IValue<bool> IsProblemPreventShiftClose { get; }

        /// <summary>
        /// Вид проблемы
        /// </summary>
        IValue<TProblemKinds> ProblemKind { get; }

        /// <summary>
        /// Уровень проблемы
        /// </summary>
        IValue<TProblemLevels> ProblemLevel { get; }

        /// <summary>
        /// Время начала проблемы
        /// </summary>
        IValue<TimeSpan?> StartTime { get; }

        /// <summary>
        /// Параметры проблемы
        /// </summary>
        IValue<IParams> Params { get; }

        /// <summary>
        /// Проблема просмотрена
        /// </summary>
        IValue<bool> IsViewed { get; }

        /// <summary>
        /// Проблема подтверждена
        /// </summary>
        IValue<bool> IsConfirmed { get; }

        /// <summary>
        /// Установить параметр просмотрена
        /// </summary>
        /// <param name="IsViewed">true= проблема просмотрена; false= проблема не просмотрена</param>
        void SetViewed(bool IsViewed);

        /// <summary>
        /// Установить параметр подтверждения
        /// </summary>
        /// <param name="IsConfirmed">true= проблема подтверждена; false= проблема не подтверждена</param>
        void SetConfirmed(bool IsConfirmed);
    }
}
