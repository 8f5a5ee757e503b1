/*
 * Turns four boolean flags of an IModuleStateData into one display status and keeps that status
 * current. The constructor stores the module and calls Init, which computes the status once and
 * then subscribes to the ValueChanged event of each flag. Every handler only recomputes the
 * status. OnDisposing removes the same four subscriptions. The result is exposed read-only through
 * ModuleStatus, which is backed by a DispatcherEditableValue.
 */
using System;
using Catel.Data;
using CoreCs.Values.common.Value;
using ObraLix.Models.ModulesAgent.ModuleStateData;

namespace ObraLix.ViewModels.Pos.ModulesStateData
{
    public class ModuleStateInfo : ObservableObjectBase
    {
        #region Fields

        /// <summary>
        /// Модуль, состояние которого отображается.
        /// </summary>
        private readonly IModuleStateData m_Module;

        /// <summary>
        /// Состяние модуля.
        /// </summary>
        private readonly DispatcherEditableValue<ModuleStateStatus?> m_ModuleStatus = new DispatcherEditableValue<ModuleStateStatus?>();

        #endregion Fields

        #region Properties

        /// <summary>
        /// Модуль, состояние которого отображается.
        /// </summary>
        public IModuleStateData Module
        {
            get { return m_Module; }
        }

        /// <summary>
        /// Состояние модуля.
        /// </summary>
        public IValue<ModuleStateStatus?> ModuleStatus
        {
            // Exposed as IValue so consumers can read it, while only RefreshModuleStatus writes
            // it.
            get { return m_ModuleStatus; }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="Module">Модуль, состояние которого отображается.</param>
        public ModuleStateInfo(IModuleStateData Module)
        {
            // Throws for a null module, so Module and its flags are later dereferenced without
            // checks.
            Catel.Argument.IsNotNull("Module", Module);

            m_Module = Module;

            Init();
        }

        #endregion Constructors

        #region Private methods

        /// <summary>
        /// Инициализация.
        /// </summary>
        private void Init()
        {
            // Computed before subscribing, so ModuleStatus holds a value even if no flag ever
            // changes.
            RefreshModuleStatus();

            // Each subscription here must have a matching removal in OnDisposing, because the
            // module's values otherwise keep this object reachable and keep invoking its handlers.
            Module.IsStatusConnected.ValueChanged += OnIsStatusConnectedChanged;
            Module.IsStatusActive.ValueChanged += OnIsStatusActiveChanged;
            Module.IsStatusStopped.ValueChanged += OnIsStatusStoppedChanged;
            Module.IsStatusConfigured.ValueChanged += OnIsStatusConfiguredChanged;
        }

        /// <summary>
        /// Освобождение ресурсов.
        /// </summary>
        protected override void OnDisposing()
        {
            Module.IsStatusConnected.ValueChanged -= OnIsStatusConnectedChanged;
            Module.IsStatusActive.ValueChanged -= OnIsStatusActiveChanged;
            Module.IsStatusStopped.ValueChanged -= OnIsStatusStoppedChanged;
            Module.IsStatusConfigured.ValueChanged -= OnIsStatusConfiguredChanged;
        }

        /// <summary>
        /// Обработчик события изменения признака присоединения к модулю.
        /// </summary>
        private void OnIsStatusConnectedChanged(object Sender, EventArgs Args)
        {
            // The handlers ignore sender and args and recompute from all four flags, so the order
            // in which the flags change does not affect the result.
            RefreshModuleStatus();
        }

        /// <summary>
        /// Обработчик события изменения признака проинициализированности.
        /// </summary>
        private void OnIsStatusActiveChanged(object Sender, EventArgs Args)
        {
            RefreshModuleStatus();
        }

        /// <summary>
        /// Обработчик события изменения признака функционирования модуля.
        /// </summary>
        private void OnIsStatusStoppedChanged(object Sender, EventArgs Args)
        {
            RefreshModuleStatus();
        }

        /// <summary>
        /// Обработчик события изменения признака конфигурированности.
        /// </summary>
        private void OnIsStatusConfiguredChanged(object Sender, EventArgs Args)
        {
            RefreshModuleStatus();
        }

        /// <summary>
        /// Обновляет состояние модуля.
        /// </summary>
        private void RefreshModuleStatus()
        {
            // The flags are checked in precedence order: a disconnected module is NonConnected
            // whatever the other flags say, and a connected but inactive one is Disabled. Only
            // connected, active, not stopped and configured gives Configured. For example,
            // Connected=true, Active=true, Stopped=false and Configured=false gives Active.
            if (Module.IsStatusConnected.GetVal())
            {
                if (Module.IsStatusActive.GetVal())
                {
                    if (Module.IsStatusStopped.GetVal())
                        m_ModuleStatus.Value = ModuleStateStatus.Active;
                    else
                    {
                        if (Module.IsStatusConfigured.GetVal())
                            m_ModuleStatus.Value = ModuleStateStatus.Configured;
                        else
                            m_ModuleStatus.Value = ModuleStateStatus.Active;
                    }
                }
                else
                    m_ModuleStatus.Value = ModuleStateStatus.Disabled;
            }
            else
                m_ModuleStatus.Value = ModuleStateStatus.NonConnected;
        }

        #endregion Private methods
    }
}
