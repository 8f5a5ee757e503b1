/*
 * Adds visibility, activity and focus handling to the base view model. The view side feeds two
 * dispatcher-bound boolean values through SetIsControlActive and SetIsVisibleWithChildrens. When
 * the visibility value changes to true, OnIsVisibleWithChildrens is called. When the activity
 * value changes, a focus action left pending by SetFocusToControl can run. RefreshFocus lets a
 * derived class try to take focus and record the outcome in a RefreshFocusArg; the base version
 * never takes it. InitializeOnVisible and DeInitializeOnInvisible only keep IsVisible in step.
 */
using JetBrains.Annotations;
using System;
using Catel;
using Catel.MVVM;
using CoreCs;
using CoreCs.Events.impl;
using CoreCs.Values.common.Value;


namespace LibCsMvvm.ViewModels
{
    /// <summary>
    /// Просмотр модели UI-элемента
    /// </summary>
    public class UiElementViewModelBase : ViewModelBase, IGkUiElementViewModelBase
    {
        /// <summary>
        /// Holds the last non-null action given to SetFocusToControl. It stays after running, but
        /// runs again only through a new SetFocusToControl call.
        /// </summary>
        private Action m_SetFocus;


        /// <summary>
        /// Просмотр модели UI-элемента
        /// </summary>
        protected UiElementViewModelBase()
        {
            // Изменение свойства IsVisibleWithChildrens
            m_IsVisibleWithChildrens.ValueChanged += IsVisibleWithChildrensOnValueChanged;
        }

        /// <summary>
        /// Просмотр модели UI-элемента, чьи команды строит CommandFactory
        /// </summary>
        protected UiElementViewModelBase(Commands.ICommandFactory CommandFactory)
            : this()
        {
            Argument.IsNotNull(nameof(CommandFactory), CommandFactory);
        }

        /// <summary>
        /// Объект свойства активности элемента управления
        /// </summary>
        private readonly DispatcherEditableValue<bool> m_IsControlActive = new DispatcherEditableValue<bool> ();


        /// <summary>
        /// Элемент управления находится в активном состоянии
        /// </summary>
        public IValue<bool> IsControlActive => m_IsControlActive;

        /// <summary> Видимый </summary>
        public bool IsVisible { get; private set; }

        /// <summary>
        /// Объект свойства видимости элемента управления с заполненными его дочерними элементами
        /// </summary>
        private readonly DispatcherEditableValue<bool> m_IsVisibleWithChildrens = new DispatcherEditableValue<bool>();

        /// <summary>
        /// Видимость элемета управления с заполненными его дочерними элементами
        /// </summary>
        public IValue<bool> IsVisibleWithChildrens => m_IsVisibleWithChildrens;
#region Virtual methods

        /// <summary> Инициализация при показе </summary>
        [CoreCs.VirtualMethod("Для переопределения")]
        public virtual void InitializeOnVisible()
        {
            // An override that skips the base call leaves IsVisible unchanged.
            IsVisible = true;
        }

        /// <summary> Очистка при скрытии </summary>
        [CoreCs.VirtualMethod("Для переопределения")]
        public virtual void DeInitializeOnInvisible()
        {
            // The base only sets IsVisible to false; overrides that do cleanup should keep this
            // call.
            IsVisible = false;
        }
#endregion


#region Set...() methods

        /// <summary>
        /// Устанавливает признак активности элемента управления
        /// </summary>
        /// <param name="IsActive">Признак активности элемента управления</param>
        public void SetIsControlActive(bool IsActive) => m_IsControlActive.Value = IsActive;

        /// <summary>
        /// Устанавливает видимость элемента управления с заполненными его дочерними элементами
        /// </summary>
        /// <param name="IsVisible">Признак видимости элемента управления с заполненными его дочерними элементами</param>
        public void SetIsVisibleWithChildrens(bool IsVisible) => m_IsVisibleWithChildrens.Value = IsVisible;
#endregion
#region RefreshFocus() methods

        /// <summary>
        /// Требует что бы view установила фокус на элементе управления в зависимости от заданного приоритета или возвращает отказ
        /// </summary>
        /// <param name="Arg"> Параметр для инфомирования о том был установлен ли фокус и каким приоритетом</param>
        public void RefreshFocus(RefreshFocusArg Arg) => DoRefreshFocus(Arg);


        /// <summary>
        /// Отправляет запрос во view на установку в цели фокуса, если заданный приоритет не ниже
        /// уже установленного в arg — иначе возвращает отказ, менять в случае успеха свойства arg необязательно (изменится само)
        /// </summary>
        /// <param name="Arg"> Параметр для инфомирования о том был установлен ли фокус и каким приоритетом</param>
        [CoreCs.VirtualMethod(@"В этом классе проверяет, что есть приоритет по умолчанию NONE, 
        вызывает метод DoRefreshFocus(something) и сохраняет результат в IsFocused.
        Переопределить логику нужно сделать так, чтобы сразу же вызвался нижний обработчик и сохранились результаты, 
        установившие фокус.")]
        protected virtual void DoRefreshFocus(RefreshFocusArg Arg) => Arg.SetFocused(DoRefreshFocus());

        /// <summary>
        /// Отправляет запрос во view на установку фокуса для возможности скроллинга
        /// </summary>
        /// <returns>Был ли установлен раннее фокус</returns>
        [CoreCs.VirtualMethod(@"В этом классе просто возвращает false без всяких действий.
        Смысл для наследников в том, чтобы запускать на view для своего control'а 
        code behind метод, который установит фокус на контрол и вернёт результат, 
        был ли он успешным.")]
        protected virtual bool DoRefreshFocus() => false;
#endregion


        private void IsVisibleWithChildrensOnValueChanged(object Sender, EventArgs EventArgs)
        {
            // Only a change to true calls the hook; a change to false does nothing.
            if (m_IsVisibleWithChildrens.Value) OnIsVisibleWithChildrens();
        }

        /// <summary>
        /// Событие когда вы становится видимым и с заполненными дочерними элементами
        /// </summary>
        protected virtual void OnIsVisibleWithChildrens() { }

        /// <summary>
        /// Устанавливает фокус на элемент управления.
        /// Фокус будет установлен только когда сам элемент управления становится активным
        /// </summary>
        /// <param name="SetFocus">Действие устанавливающие фокус на элемент управления</param>
        protected void SetFocusToControl(Action SetFocus)
        {
            // A null action is ignored, and any action still pending from an earlier call stays in
            // place.
            if (SetFocus == null) return;

            // Установка действия фокуса
            m_SetFocus = SetFocus;


            // Removing the handler first keeps it from being attached twice when this is called
            // again while the control is inactive. Removing a handler that is not attached does
            // nothing.
            UnsubscribeIsControlActiveValueChangedEvent();


            // Если оен уже активен то устанавливаем фокус
            if (m_IsControlActive.Value) m_SetFocus();
            // В противном случаем следим за его активностью
            else m_IsControlActive.ValueChanged += IsControlActiveOnValueChanged;
        }
        
        private void IsControlActiveOnValueChanged(object Sender, EventArgs Args)
        {
            // Returns early when no action is stored, so a stray notification does nothing.
            if (m_SetFocus == null) return;

            // Becoming inactive keeps the subscription, so the action waits for the next
            // activation.
            if (!m_IsControlActive.Value) return;


            // Unsubscribing before the action runs makes it run once per SetFocusToControl call,
            // even if the action itself changes the active state.
            UnsubscribeIsControlActiveValueChangedEvent();


            m_SetFocus();
        }

        private void UnsubscribeIsControlActiveValueChangedEvent() { m_IsControlActive.ValueChanged -= IsControlActiveOnValueChanged; }
    }
}
