/*
 * Presents one bank card terminal in the configuration as a set of observable, validatable values,
 * plus Set methods that send edits to the device configurator by the terminal's Id. Reading and
 * writing are separate: the Set methods only forward to the configurator and return its Result,
 * while the local values are written only in UpdateDeviceData, which pulls the current item from
 * the configurator. During that refresh the protocol is read first. The protocol-specific
 * parameter object is then rebuilt or refreshed through the params factory, before the remaining
 * fields and the option lists are copied in.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Catel;
using Catel.Collections;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.BankCardTerminal;
using ObraLix.Models.Configuration.BankCardTerminal.factories;
using ObraLix.Models.Configuration.BankCardTerminal.Params;
using ObraLixImpl.Models.Configuration.Common.impl;
using VelveTo.Configurator.BankCardTerminal;
using VelveTo.ConfiguratorV2;
using VelveTo.Common.Enums;
using CoreCli;

namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl
{
    internal class BankCardTerminal : CheckableConfiguratorModel<CBankCardTerminal, IGkConfigurator<CBankCardTerminal>>, IBankCardTerminal
    {
        public BankCardTerminal(Id<CBankCardTerminal> Id, IGkConfigurator<CBankCardTerminal> BankCardTerminalConfigrator, ILog Log, IParamsFactory ParamsFactory)
            : base(Id, BankCardTerminalConfigrator, Log)
        {
            m_ParamsFactory = ParamsFactory;
            // The as cast gives access to the terminal-specific calls used by the Set methods and
            // handed to the params factory. It yields null when the configurator does not
            // implement IGkBankCardTerminalConfigurator.
            m_GkBankCardTerminalConfigurator = BankCardTerminalConfigrator as IGkBankCardTerminalConfigurator;
        }

        /// <summary>
        ///     Фабрика параметров.
        /// </summary>
        private readonly IParamsFactory m_ParamsFactory;
        private readonly IGkBankCardTerminalConfigurator m_GkBankCardTerminalConfigurator;

        /// <summary>
        ///     Параметры.
        /// </summary>
        private readonly DispatcherEditableValue<IParams> m_Params = new DispatcherEditableValue<IParams>();

        /// <summary>
        ///     Параметры.
        /// </summary>
        public IValue<IParams> Params { get { return m_Params; } }

        /// <summary>
        ///     Номер (отображаемый пользователю).
        /// </summary>
        private readonly ValidatableValue<Num<CBankCardTerminal>> m_Num = new ValidatableValue<Num<CBankCardTerminal>>();

        /// <summary>
        ///     Привязанный модуль.
        /// </summary>
        private readonly ValidatableValue<Id<CModule>> m_ModuleId = new ValidatableValue<Id<CModule>>();

        /// <summary>
        ///     Протокол обмена с устройством.
        /// </summary>
        private readonly ValidatableValue<TBankCardTerminalProtocols?> m_Protocol = new ValidatableValue<TBankCardTerminalProtocols?>();

        /// <summary>
        ///     Коллекция подходящих идов привязанных модулей.
        /// </summary>
        private readonly FastObservableCollection<Id<CModule>> m_AppropriateModuleIds = new FastObservableCollection<Id<CModule>>();

        /// <summary>
        ///     Коллекция подходящих протоколов обмена с устройством.
        /// </summary>
        private readonly FastObservableCollection<TBankCardTerminalProtocols?> m_AppropriateProtocols = new FastObservableCollection<TBankCardTerminalProtocols?>();

        /// <summary>
        ///     Пользовательский комментарий.
        /// </summary>
        private readonly ValidatableValue<string> m_UserComment = new ValidatableValue<string>();

        /// <summary>
        ///     Коллекция подходящих идов привязанных модулей.
        /// </summary>
        public ObservableCollection<Id<CModule>> AppropriateModuleIds { get { return m_AppropriateModuleIds; } }

        /// <summary>
        ///     Коллекция подходящих протоколов обмена с устройством.
        /// </summary>
        public ObservableCollection<TBankCardTerminalProtocols?> AppropriateProtocols { get { return m_AppropriateProtocols; } }

        #region Implementation of IBankCardTerminal

        /// <summary>
        ///     Привязанный модуль.
        /// </summary>
        public IValidatableValue<Id<CModule>> ModuleId { get { return m_ModuleId; } }

        /// <summary>
        ///     Пользовательский комментарий.
        /// </summary>
        public IValidatableValue<string> UserComment { get { return m_UserComment; } }

        /// <summary>
        ///     Протокол обмена с устройством.
        /// </summary>
        public IValidatableValue<TBankCardTerminalProtocols?> Protocol { get { return m_Protocol; } }

        /// <summary>
        ///     Номер (отображаемый пользователю).
        /// </summary>
        public IValidatableValue<Num<CBankCardTerminal>> Num { get { return m_Num; } }
        #endregion

        #region Overrides of CheckableConfiguratorModel<CBankCardTerminal, IGkConfigurator<CBankCardTerminal>>

        /// <summary>
        ///     Обновление данных устройства.
        /// </summary>
        /// <param name="GkBankCardTerminalConfigurator"> Конфигуратор устройства. </param>
        protected override void UpdateDeviceData(IGkConfigurator<CBankCardTerminal> GkBankCardTerminalConfigurator)
        {
            // Only items that implement IGkBankCardTerminal are read; for any other result,
            // including null, the refresh is skipped and all local values keep their previous
            // contents.
            var item = GkBankCardTerminalConfigurator.FetchItem(Id) as IGkBankCardTerminal;
            if (item == null)
                return;
            
            // The old protocol must be captured before GetProtocol overwrites m_Protocol, because
            // UpdateParamsObject compares the two to decide whether a new parameter object is
            // needed.
            var oldProtocol = Protocol.Value;
            item.GetProtocol(m_Protocol);

            UpdateParamsObject(oldProtocol, Protocol.Value);

            item.GetModuleId(m_ModuleId);
            item.GetNum(m_Num);
            item.GetUserComment(m_UserComment);

            // Change notifications are suspended while each list is replaced, so listeners see one
            // batched update instead of one per item; disposing the using block restores them.
            using (m_AppropriateModuleIds.SuspendChangeNotifications())
                item.GetAppropriateModuleIds().ReplaceTo(m_AppropriateModuleIds);
            using (m_AppropriateProtocols.SuspendChangeNotifications())
                item.GetAppropriateProtocols().ReplaceTo(m_AppropriateProtocols);
        }

        /// <summary>
        ///     Обновить интерфейс параметров, в зависимости от протокола.
        /// </summary>
        /// <param name="OldProtocol"> Старый протокол. </param>
        /// <param name="NewProtocol"> Новый протокол. </param>
        private void UpdateParamsObject(TBankCardTerminalProtocols? OldProtocol, TBankCardTerminalProtocols? NewProtocol)
        {
            // With no protocol selected there is no parameter object at all, and Update is not
            // called.
            if (NewProtocol == null)
            {
                m_Params.Value = null;
                return;
            }

            // Example: going from Sberbank to Sberbank keeps the existing SberbankParams and only
            // updates it; going from null to Inpas, or from Sberbank to Inpas, first creates new
            // InpasParams through the factory.
            if (OldProtocol != NewProtocol)
                m_Params.Value = m_ParamsFactory.Create(NewProtocol.Value, Id, m_GkBankCardTerminalConfigurator);

            // This runs on every refresh that has a selected protocol, so an unchanged parameter
            // object is still updated.
            Params.Value.Update();
        }

        #endregion

        /// <summary>
        /// Like the other Set methods, this only forwards to the configurator; the local
        /// UserComment value is not touched here and changes only in UpdateDeviceData.
        /// </summary>
        public Result SetUserComment(string UserComment)
        {
            return m_GkBankCardTerminalConfigurator.SetUserComment(Id, UserComment);
        }

        public Result SetProtocol(TBankCardTerminalProtocols? Protocol)
        {
            // A null protocol is rejected locally with ResCode.NotSelected and never reaches the
            // configurator.
            if (Protocol == null)
                return ResCode.NotSelected;

            return m_GkBankCardTerminalConfigurator.SetProtocol(Id, Protocol.Value);
        }

        public Result SetModuleId(Id<CModule> ModuleId)
        {
            return m_GkBankCardTerminalConfigurator.SetModuleId(Id, ModuleId);
        }

        /// <summary>
        /// Both state-check methods forward to the configurator for this terminal's Id and return
        /// its Result unchanged.
        /// </summary>
        public override Result CheckDeviceState()
        {
            return m_GkBankCardTerminalConfigurator.CheckDeviceState(Id);
        }

        public override Result StopCheckingDeviceState()
        {
            return m_GkBankCardTerminalConfigurator.StopCheckingDeviceState(Id);
        }

        public Result SetNum(Num<CBankCardTerminal> Num)
        {
            return m_GkBankCardTerminalConfigurator.SetNum(Id, Num);
        }
    }
}
