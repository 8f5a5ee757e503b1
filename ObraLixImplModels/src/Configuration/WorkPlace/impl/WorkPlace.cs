/*
 * Exposes one work place's configuration as bindable values and id collections, reading them from
 * a configurator and sending edits back to it. UpdateData fetches the work place record by this
 * model's Id, writes its fields into long-lived ValidatableValue instances, refreshes the
 * candidate id lists, rebuilds four binding lists through UpdateModelHelper.UpdateList, and then
 * rebuilds the terminal, scanner and trade display lists. The Set, Add and Remove methods change
 * no local state. Each sends the change with this Id to the work place configurator and returns
 * its Result, so the exposed values show an edit only after the next UpdateData. Setters that take
 * a nullable argument refuse null before making any call.
 */
using System.Collections.Generic;
using System;
using System.Collections.ObjectModel;
using Catel.Collections;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.Configurator.WorkPlace;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.WorkPlace;
using ObraLixImpl.Models.Configuration.Common.impl;
using ObraLix.Models.Helpers;
using LibCoreCli;

namespace ObraLixImpl.Models.Configuration.WorkPlace.impl
{
    /// <summary>
    /// Model for one work place, identified by the Id handed to the base. The base gets the
    /// configurator as IGkConfigurator&lt;CWorkPlace&gt;, while this class also keeps it as
    /// IGkWorkPlaceConfigurator for the calls that are specific to a work place.
    /// </summary>
    [Serializable]
    internal class WorkPlace : ConfiguratorModel<CWorkPlace, IGkConfigurator<CWorkPlace>>, IWorkPlace
    {
        /// <summary>
        /// The constructor's configurator argument, cast with as. Every Set, Add and Remove method
        /// uses it, and so do the binding factories in UpdateData.
        /// </summary>
        private readonly IGkWorkPlaceConfigurator m_GkWorkPlaceConfigurator;

        public WorkPlace(Id<CWorkPlace> Id,
            IGkConfigurator<CWorkPlace> GkWorkPlaceConfigurator,
            CoreCli.Log.ILog Log) : base(Id, GkWorkPlaceConfigurator, Log)
        {
            m_GkWorkPlaceConfigurator = GkWorkPlaceConfigurator as IGkWorkPlaceConfigurator;
        }

        #region Данные, которые можно модифицировать

        /// <summary>
        /// РМК, который подключен к этому рабочему месту
        /// </summary>
        public IValidatableValue<Id<CModule>> ModuleId
        {
            get { return m_ModuleId; }
        }
        /// <summary>
        /// The field is readonly and created once, and UpdateData fills this same instance on each
        /// refresh. Anything bound to ModuleId therefore keeps watching one object across updates,
        /// and the same holds for the other ValidatableValue fields below.
        /// </summary>
        private readonly ValidatableValue<Id<CModule>> m_ModuleId = new ValidatableValue<Id<CModule>>();

        /// <summary>
        /// Использовать экранную клавиатуру на рабочем месте
        /// </summary>
        public IValidatableValue<bool?> IsOnScreenKeyboard
        {
            get { return m_IsOnScreenKeyboard; }
        }
        private readonly ValidatableValue<bool?> m_IsOnScreenKeyboard = new ValidatableValue<bool?>();

        /// <summary>
        /// ККМ по умолчанию
        /// </summary>
        public IValidatableValue<Id<CFiscalReg>> DefaultFiscalReg
        {
            get { return m_DefaultFiscalReg; }
        }
        private readonly ValidatableValue<Id<CFiscalReg>> m_DefaultFiscalReg = new ValidatableValue<Id<CFiscalReg>>();

        /// <summary>
        /// Usage:  Можно ли для текущего набора сот/тсп использовать привязку 
        ///         вместо одного ккм
        /// </summary>
        public IValidatableValue<bool?> IsUseAdvancedFrBindings
        {
            get { return m_IsUseAdvancedFrBindings; }
        }
        private readonly ValidatableValue<bool?> m_IsUseAdvancedFrBindings = new ValidatableValue<bool?>();

        /// <summary>
        /// Usage:  Параметры могут ли ккм, настроенная для рабочего места,
        ///         продавать товар/только топливо
        /// </summary>
        public IValidatableValue<bool?> IsDefaultFiscalRegCanSellFuel
        {
            get { return m_IsDefaultFiscalRegCanSellFuel; }
        }
        /// <summary>
        /// This flag is read with GetIsWorkPlaceCanSellFuel and written with
        /// SetIsWorkPlaceCanSellFuel. The configurator's names refer to the work place, while this
        /// model names the flag after DefaultFiscalReg; the goods flag below follows the same
        /// mapping.
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsDefaultFiscalRegCanSellFuel = new ValidatableValue<bool?>();

        /// <summary>
        /// См. IsDefaultFiscalRegCanSellFuel
        /// </summary>
        public IValidatableValue<bool?> IsDefaultFiscalRegCanSellGoods
        {
            get { return m_IsDefaultFiscalRegCanSellGoods; }
        }
        private readonly ValidatableValue<bool?> m_IsDefaultFiscalRegCanSellGoods = new ValidatableValue<bool?>();

        /// <summary>
        /// Usage:  Отображать ли info панель с надписью "Несколько ТРК, выбирить колонку" 
        ///         в разделе productsales
        /// </summary>
        public IValidatableValue<bool?> ShowTanksPanelSales
        {
            get { return m_ShowTanksPanelSales; }
        }
        private readonly ValidatableValue<bool?> m_ShowTanksPanelSales = new ValidatableValue<bool?>();

        /// <summary>
        /// Usage:  Отображать ли info панель с надписью "Несколько ТРК, выбирить колонку" 
        ///         в разделе basket
        /// </summary>
        public IValidatableValue<bool?> ShowTanksPanelBasket
        {
            get { return m_ShowTanksPanelBasket; }
        }
        private readonly ValidatableValue<bool?> m_ShowTanksPanelBasket = new ValidatableValue<bool?>();

        /// <summary>
        /// The third flag of the ShowTanksPanel group. It is read by GetShowTanksPanelLegacySales
        /// and written by SetShowTanksPanelLegacySales, in the same way as its two siblings.
        /// </summary>
        public IValidatableValue<bool?> ShowTanksPanelLegacySales
        {
            get { return m_ShowTanksPanelLegacySales; }
        }
        private readonly ValidatableValue<bool?> m_ShowTanksPanelLegacySales = new ValidatableValue<bool?>();
        

        /// <summary>
        /// Максимальное число платежей в корзине
        /// </summary>
        public IValidatableValue<uint?> MaxPaymentsInBasket
        {
            get { return m_MaxPaymentsInBasket; }
        }
        /// <summary>
        /// Stays null until UpdateData fills it. SetMaxPaymentsInBasket refuses null, so this model
        /// cannot send a null back to the configurator.
        /// </summary>
        private readonly ValidatableValue<uint?> m_MaxPaymentsInBasket = new ValidatableValue<uint?>();

     
        /// <summary>
        /// Местоположение значков ТРК
        /// </summary>
        public IValidatableValue<TUIPumpIconsPlacement?> PumpIconsPlacement
        {
            get { return m_PumpIconsPlacement; }
        }
        private readonly ValidatableValue<TUIPumpIconsPlacement?> m_PumpIconsPlacement = new ValidatableValue<TUIPumpIconsPlacement?>();

        /// <summary>
        /// Вид интерфейса 
        /// </summary>
        public IValidatableValue<TUILayout?> UILayout
        {
            get { return m_UILayout; }
        }
        private readonly ValidatableValue<TUILayout?> m_UILayout = new ValidatableValue<TUILayout?>();

        /// <summary>
        /// Путь для xml выгрузки
        /// </summary>
        public IValidatableValue<string> XmlExportPath
        {
            get { return m_XmlExportPath; }
        }
        private readonly ValidatableValue<string> m_XmlExportPath =
            new ValidatableValue<string>();

        /// <summary>
        /// Все подходящие ккм, из которых можно напрямую выбрать
        /// DefaultFiscalReg
        /// </summary>
        public ObservableCollection<Id<CFiscalReg>> AppropriateFiscalRegs
        {
            get { return m_AppropriateFiscalRegs; }
        }
        /// <summary>
        /// This is a Catel FastObservableCollection, which lets UpdateData suspend change
        /// notifications while it replaces the contents. Listeners then see the change as a batch
        /// instead of one event per item.
        /// </summary>
        private readonly FastObservableCollection<Id<CFiscalReg>> m_AppropriateFiscalRegs =
            new FastObservableCollection<Id<CFiscalReg>>();

        /// <summary>
        /// A candidate list that UpdateData refreshes from GetAppropriateBankCardTerminals. It is
        /// separate from BankCardTerminals, which UpdateBankCardTerminals fills from the work
        /// place's own terminal entries.
        /// </summary>
        public ObservableCollection<Id<CBankCardTerminal>> AppropriateBankCardTerminals
        {
            get { return m_AppropriateBankCardTerminals; }
        }
        private readonly FastObservableCollection<Id<CBankCardTerminal>> m_AppropriateBankCardTerminals =
            new FastObservableCollection<Id<CBankCardTerminal>>();

        public ObservableCollection<Id<CTradeDisplay>> AppropriateTradeDisplays
        {
            get { return m_AppropriateTradeDisplays; }
        }
        private readonly FastObservableCollection<Id<CTradeDisplay>> m_AppropriateTradeDisplays =
            new FastObservableCollection<Id<CTradeDisplay>>();

        /// <summary>
        /// Привязки ККМ к группе ТОПЛИВА
        /// </summary>
        public ObservableCollection<IWorkPlaceFiscalRegToFuelKindBinding> FiscalRegFuelKindBindings
        {
            get { return m_FiscalRegFuelKindBindings; }
        }
        /// <summary>
        /// Holds binding model objects built by the factory in UpdateData. UpdateData gives
        /// FuelKindId to UpdateModelHelper.UpdateList as the key of each existing item.
        /// </summary>
        private readonly FastObservableCollection<IWorkPlaceFiscalRegToFuelKindBinding> m_FiscalRegFuelKindBindings =
            new FastObservableCollection<IWorkPlaceFiscalRegToFuelKindBinding>();

        /// <summary>
        /// Привязки ККМ к группе ТОВАРОВ
        /// </summary>
        public ObservableCollection<IWorkPlaceFiscalRegToDepartmentBinding> FiscalRegDepartmentBinding
        {
            get { return m_FiscalRegDepartmentBinding; }
        }
        private readonly FastObservableCollection<IWorkPlaceFiscalRegToDepartmentBinding>
            m_FiscalRegDepartmentBinding =
                new FastObservableCollection<IWorkPlaceFiscalRegToDepartmentBinding>();


        /// <summary>
        /// Можно ли для текущей станции использовать привязку сот/тсп к топливу 
        /// </summary>
        public IValidatableValue<bool?> IsUseAdvancedBctBindings
        {
            get { return m_IsUseAdvancedBctBindings; }
        }
        private readonly ValidatableValue<bool?> m_IsUseAdvancedBctBindings = new ValidatableValue<bool?>();

        /// <summary>
        /// Привязка сот/тсп к группе ТОПЛИВА
        /// </summary>
        public ObservableCollection<IWorkPlaceBankCardTerminalToFuelKindBinding> BankCardTerminalFuelKindBindings
        {
            get { return m_BankCardTerminalFuelKindBindings; }
        }
        private readonly FastObservableCollection<IWorkPlaceBankCardTerminalToFuelKindBinding>
            m_BankCardTerminalFuelKindBindings =
                new FastObservableCollection<IWorkPlaceBankCardTerminalToFuelKindBinding>();

        /// <summary>
        /// Привязки сот/тсп к группе ТОВАРОВ
        /// </summary>
        public ObservableCollection<IWorkPlaceBankCardTerminalToDepartmentBinding> BankCardTerminalDepartmentBinding
        {
            get { return m_BankCardTerminalDepartmentBinding; }
        }
        private readonly FastObservableCollection<IWorkPlaceBankCardTerminalToDepartmentBinding>
            m_BankCardTerminalDepartmentBinding =
                new FastObservableCollection<IWorkPlaceBankCardTerminalToDepartmentBinding>();

        /// <summary>
        /// Все доступные сот/тсп
        /// </summary>
        public ObservableCollection<Id<CBankCardTerminal>> BankCardTerminals
        {
            get { return m_BankCardTerminals; }
        }
        private readonly FastObservableCollection<Id<CBankCardTerminal>> m_BankCardTerminals =
            new FastObservableCollection<Id<CBankCardTerminal>>();
        
        public ObservableCollection<Id<CScanner>> AppropriateScanners
        {
            get { return m_AppropriateScanners; }
        }
        /// <summary>
        /// A plain ObservableCollection with no SuspendChangeNotifications. UpdateData therefore
        /// refreshes it without batching, and the same applies to m_Scanners and m_TradeDisplays.
        /// </summary>
        private readonly ObservableCollection<Id<CScanner>> m_AppropriateScanners = new ObservableCollection<Id<CScanner>>();

        public ObservableCollection<Id<CScanner>> Scanners
        {
            get { return m_Scanners; }
        }
        private readonly ObservableCollection<Id<CScanner>> m_Scanners = new ObservableCollection<Id<CScanner>>();

        public ObservableCollection<Id<CTradeDisplay>> TradeDisplays
        {
            get { return m_TradeDisplays; }
        }
        private readonly ObservableCollection<Id<CTradeDisplay>> m_TradeDisplays =
            new ObservableCollection<Id<CTradeDisplay>>();

        #endregion


        #region UpdateableModel implementation
        /// <summary>
        /// Copies the current state of this work place from ItemSource into the exposed values and
        /// collections. Each field is read through a getter that writes into the ValidatableValue
        /// passed to it.
        /// </summary>
        protected override void UpdateData(IGkConfigurator<CWorkPlace> ItemSource)
        {
            var data = ItemSource.FetchItem(Id) as IGkWorkPlace;

            // FetchItem might return nothing, or an item that is not an IGkWorkPlace. In both
            // cases the as cast gives null and the refresh stops, leaving every value and list
            // from the previous update unchanged.
            if (data == null)
            {
                return;
            }
            
            // These getters fill the existing ValidatableValue objects instead of returning new
            // ones, which keeps the property instances stable for bindings.
            data.GetModuleId(m_ModuleId);
            data.GetDefaultFiscalReg(m_DefaultFiscalReg);
            data.GetIsUseAdvancedFrBindings(m_IsUseAdvancedFrBindings);

            data.GetIsWorkPlaceCanSellFuel(m_IsDefaultFiscalRegCanSellFuel);
            data.GetIsWorkPlaceCanSellGoods(m_IsDefaultFiscalRegCanSellGoods);

            data.GetIsOnScreenKeyboard(m_IsOnScreenKeyboard);

            data.GetShowTanksPanelSales(m_ShowTanksPanelSales);
            data.GetShowTanksPanelBasket(m_ShowTanksPanelBasket);
            data.GetShowTanksPanelLegacySales(m_ShowTanksPanelLegacySales);
            

            data.GetMaxPaymentsInBasket(m_MaxPaymentsInBasket);

            data.GetPumpIconsPlacement(m_PumpIconsPlacement);
            data.GetUILayout(m_UILayout);
            data.GetXmlExportPath(m_XmlExportPath);

            // Notifications for the collection are held back only inside the using block. They are
            // released when the scope is disposed, after ReplaceTo has written the fetched ids.
            using (m_AppropriateFiscalRegs.SuspendChangeNotifications())
            {
                data.GetAppropriateFiscalRegs().ReplaceTo(m_AppropriateFiscalRegs);
            }

            using (m_AppropriateBankCardTerminals.SuspendChangeNotifications())
            {
                data.GetAppropriateBankCardTerminals().ReplaceTo(m_AppropriateBankCardTerminals);
            }

            // No suspension here, because m_AppropriateScanners is a plain ObservableCollection.
            data.GetAppropriateScanners().ReplaceTo(m_AppropriateScanners);

            using (m_AppropriateTradeDisplays.SuspendChangeNotifications())
            {
                data.GetAppropriateTradeDisplays().ReplaceTo(m_AppropriateTradeDisplays);
            }

            // UpdateList receives five things: the target list, the binding count from the record,
            // a delegate that reads the id at a given index into a ValidatableValue, a selector
            // for an existing binding's key, and a factory for new bindings. Each binding the
            // factory creates gets this work place's Id, the typed configurator and a log from
            // Log.DuplicateAdd tagged with the binding kind.
            UpdateModelHelper.UpdateList(m_FiscalRegFuelKindBindings,
                                            data.GetFiscalRegToFuelKindBindingCount(),
                                            delegate(uint Index, ValidatableValue<Id<CFuelKind>> UpdatableId)
                                            {
                                                data.GetFiscalRegToFuelKindBindings(Index).GetId(UpdatableId);
                                            },
                                            Binding => Binding.FuelKindId,
                                            FuelKindId =>
                                                new WorkPlaceFiscalRegToFuelKindBinding(Id, FuelKindId, m_GkWorkPlaceConfigurator, Log.DuplicateAdd("FiscalRegToFuelKindBinding")));

            // Uses the same UpdateList pattern for the fiscal register department bindings, keyed
            // by DepartmentId.
            UpdateModelHelper.UpdateList(m_FiscalRegDepartmentBinding,
                                            data.GetFiscalRegToDepartmentBindingCount(),
                                            delegate(uint Index, ValidatableValue<Id<CDepartmentCfg>> UpdatableId)
                                            {
                                                data.GetFiscalRegToDepartmentBindings(Index).GetId(UpdatableId);
                                            },
                                            Binding => Binding.DepartmentId,
                                            DepartmentId =>
                                                new WorkPlaceFiscalRegToDepartmentBinding(Id, DepartmentId, m_GkWorkPlaceConfigurator, Log.DuplicateAdd("FiscalRegToDepartmentBinding")));

            data.GetIsUseAdvancedBctBindings(m_IsUseAdvancedBctBindings);

            // Uses the same pattern for bank card terminal fuel kind bindings, keyed by
            // FuelKindId.
            UpdateModelHelper.UpdateList(m_BankCardTerminalFuelKindBindings,
                                            data.GetBankCardTerminalToFuelKindBindingCount(),
                                            delegate(uint Index, ValidatableValue<Id<CFuelKind>> UpdatableId)
                                            {
                                                data.GetBankCardTerminalToFuelKindBindings(Index).GetId(UpdatableId);
                                            },
                                            Binding => Binding.FuelKindId,
                                            FuelKindId =>
                                                new WorkPlaceBankCardTerminalToFuelKindBinding(Id, FuelKindId, m_GkWorkPlaceConfigurator, Log.DuplicateAdd("BankCardTerminalToFuelKindBinding")));

            // Uses the same pattern for bank card terminal department bindings, keyed by
            // DepartmentId.
            UpdateModelHelper.UpdateList(m_BankCardTerminalDepartmentBinding,
                                            data.GetBankCardTerminalToDepartmentBindingCount(),
                                            delegate(uint Index, ValidatableValue<Id<CDepartmentCfg>> UpdatableId)
                                            {
                                                data.GetBankCardTerminalToDepartmentBindings(Index).GetId(UpdatableId);
                                            },
                                            Binding => Binding.DepartmentId,
                                            DepartmentId =>
                                                new WorkPlaceBankCardTerminalToDepartmentBinding(Id, DepartmentId, m_GkWorkPlaceConfigurator, Log.DuplicateAdd("BankCardTerminalToDepartmentBinding")));

            // The suspension wraps only this call. When the public UpdateBankCardTerminals is
            // called from elsewhere, its Clear and each Add raise their own notifications.
            using (m_BankCardTerminals.SuspendChangeNotifications())
            {
                UpdateBankCardTerminals(data);
            }

            // Scanners and trade displays are plain ObservableCollections, so they are rebuilt
            // last and without suspension.
            UpdateScanners(data);
            UpdateTradeDisplays(data);
        }
        #endregion

        /// <summary>
        /// A null argument is refused locally with a fixed ResCode, and the configurator is not
        /// called. The same code is returned by every nullable setter in this class. Otherwise the
        /// unwrapped bool is sent with this Id, and m_IsOnScreenKeyboard keeps its old value until
        /// UpdateData runs.
        /// </summary>
        public Result SetIsOnScreenKeyboard(bool? IsOnScreenKeyboard)
        {
            if (!IsOnScreenKeyboard.HasValue)
            {
                // unchecked allows the negative constant to be converted to ResCode even if it
                // lies outside the range of ResCode's underlying type. The ResCode then converts
                // to the Result return type.
                return unchecked((ResCode) (-469630900));
            }
            return m_GkWorkPlaceConfigurator.SetIsOnScreenKeyboard(Id, IsOnScreenKeyboard.Value);
        }

        public Result SetIsUseAdvancedFrBindings(bool? IsUseAdvancedFrBindings)
        {
            if (!IsUseAdvancedFrBindings.HasValue)
            {
                return unchecked((ResCode) (-469630900));
            }
            return m_GkWorkPlaceConfigurator.SetIsUseAdvancedFrBindings(Id, IsUseAdvancedFrBindings.Value);
        }

        public Result SetIsDefaultFiscalRegCanSellFuel(bool? IsDefaultFiscalRegCanSellFuel)
        {
            if (!IsDefaultFiscalRegCanSellFuel.HasValue)
            {
                return unchecked((ResCode) (-469630900));
            }
            // The flag this model calls IsDefaultFiscalRegCanSellFuel is written through the
            // configurator's SetIsWorkPlaceCanSellFuel.
            return m_GkWorkPlaceConfigurator.SetIsWorkPlaceCanSellFuel(Id, IsDefaultFiscalRegCanSellFuel.Value);
        }

        public Result SetIsDefaultFiscalRegCanSellGoods(bool? IsDefaultFiscalRegCanSellGoods)
        {
            if (!IsDefaultFiscalRegCanSellGoods.HasValue)
            {
                return unchecked((ResCode) (-469630900));
            }
            return m_GkWorkPlaceConfigurator.SetIsWorkPlaceCanSellGoods(Id, IsDefaultFiscalRegCanSellGoods.Value);
        }

        /// <summary>
        /// The string is passed on as it is, with no null check, unlike the setters that take
        /// nullable values.
        /// </summary>
        public Result SetXmlExportPath(string XmlExportPath)
        {
            return m_GkWorkPlaceConfigurator.SetXmlExportPath(Id, XmlExportPath);
        }

        /// <summary>
        /// The id goes to the configurator unchecked, and its Result is returned unchanged.
        /// DefaultFiscalReg shows the new id only after UpdateData runs again.
        /// </summary>
        public Result SetDefaultFiscalReg(Id<CFiscalReg> DefaultFiscalReg)
        {
            return m_GkWorkPlaceConfigurator.SetDefaultFiscalReg(Id, DefaultFiscalReg);
        }

        /// <summary>
        /// Changes only the configurator's record. BankCardTerminals is rebuilt from that record by
        /// the next UpdateData, or by a direct call to UpdateBankCardTerminals.
        /// </summary>
        public Result AddBankCardTerminal(Id<CBankCardTerminal> BankCardTerminal)
        {
            return m_GkWorkPlaceConfigurator.AddBankCardTerminal(Id, BankCardTerminal);
        }

        public Result RemoveBankCardTerminal(Id<CBankCardTerminal> BankCardTerminal)
        {
            return m_GkWorkPlaceConfigurator.RemoveBankCardTerminal(Id, BankCardTerminal);
        }

        public Result SetIsUseAdvancedBctBindings(bool? IsUseAdvancedBctBindings)
        {
            if (!IsUseAdvancedBctBindings.HasValue)
            {
                return unchecked((ResCode) (-469630900));
            }
            return m_GkWorkPlaceConfigurator.SetIsUseAdvancedBctBindings(Id, IsUseAdvancedBctBindings.Value);
        }

        /// <summary>
        /// As with terminals, Scanners reflects this addition only after UpdateScanners runs inside
        /// the next UpdateData.
        /// </summary>
        public Result AddScanner(Id<CScanner> Scanner)
        {
            return m_GkWorkPlaceConfigurator.AddScanner(Id, Scanner);
        }

        public Result RemoveScanner(Id<CScanner> Scanner)
        {
            return m_GkWorkPlaceConfigurator.RemoveScanner(Id, Scanner);
        }

        /// <summary>
        /// TradeDisplays changes only when UpdateTradeDisplays next reads the configurator's
        /// record.
        /// </summary>
        public Result AddTradeDisplay(Id<CTradeDisplay> TradeDisplay)
        {
            return m_GkWorkPlaceConfigurator.AddTradeDisplay(Id, TradeDisplay);
        }

        public Result RemoveTradeDisplay(Id<CTradeDisplay> TradeDisplay)
        {
            return m_GkWorkPlaceConfigurator.RemoveTradeDisplay(Id, TradeDisplay);
        }

        /// <summary>
        /// Follows the nullable setter pattern: null returns the fixed ResCode without any call,
        /// and true or false is forwarded with this Id.
        /// </summary>
        public Result SetShowTanksPanelSales(bool? IsTrue)
        {
            if (!IsTrue.HasValue)
            {
                return unchecked((ResCode)(-469630900));
            }
            return m_GkWorkPlaceConfigurator.SetShowTanksPanelSales(Id, IsTrue.Value);
        }

        public Result SetShowTanksPanelBasket(bool? IsTrue)
        {
            if (!IsTrue.HasValue)
            {
                return unchecked((ResCode)(-469630900));
            }
            return m_GkWorkPlaceConfigurator.SetShowTanksPanelBasket(Id, IsTrue.Value);
        }

        public Result SetShowTanksPanelLegacySales(bool? IsTrue)
        {
            if (!IsTrue.HasValue)
            {
                return unchecked((ResCode)(-469630900));
            }
            return m_GkWorkPlaceConfigurator.SetShowTanksPanelLegacySales(Id, IsTrue.Value);
        }


        /// <summary>
        /// Any non-null count is forwarded, including zero and uint.MaxValue. Only null is refused
        /// here.
        /// </summary>
        public Result SetMaxPaymentsInBasket(uint? Count)
        {
            if (!Count.HasValue)
            {
                return unchecked((ResCode)(-469630900));
            }
            return m_GkWorkPlaceConfigurator.SetMaxPaymentsInBasket(Id, Count.Value);
        }

        /// <summary>
        /// The nullable enum lets a cleared choice reach this method, where it is refused with the
        /// same fixed ResCode.
        /// </summary>
        public Result SetPumpIconsPlacement(TUIPumpIconsPlacement? NewValue)
        {
            if (!NewValue.HasValue )
            {
                return unchecked((ResCode)(-469630900));
            }
            return m_GkWorkPlaceConfigurator.SetPumpIconsPlacement(Id, NewValue.Value);
        }

        public Result SetUILayout(TUILayout? NewValue)
        {
            if (!NewValue.HasValue)
            {
                return unchecked((ResCode)(-469630900));
            }
            return m_GkWorkPlaceConfigurator.SetUILayout(Id, NewValue.Value);
        }

        /// <summary>
        /// Rebuilds BankCardTerminals from scratch: it clears the list, then reads each index into
        /// one reused buffer and appends the buffer's Value. With a count of 3 it reads indexes 0,
        /// 1 and 2 and ends with three ids. With a count of 0 the loop is skipped and the list
        /// stays empty.
        /// </summary>
        public void UpdateBankCardTerminals(IGkWorkPlace WorkPlace)
        {
            m_BankCardTerminals.Clear();
            var BankCardTerminal = new ValidatableValue<Id<CBankCardTerminal>>();

            // j holds the count read once before the loop, so the loop bound does not change while
            // it runs. Because i is a uint starting at 0, a count of 0 skips the loop.
            for (uint i = 0, j = WorkPlace.GetBankCardTerminalCount(); i < j; i++)
            {
                WorkPlace.GetBankCardTerminal(i, BankCardTerminal);
                // The buffer's Value is read straight after each fill, before the next index
                // overwrites the same buffer.
                m_BankCardTerminals.Add(BankCardTerminal.Value);
            }
        }

        /// <summary>
        /// Works the same way as UpdateBankCardTerminals, but it is private and runs without
        /// suspension because m_Scanners is a plain ObservableCollection. A count of 2 reads
        /// indexes 0 and 1.
        /// </summary>
        private void UpdateScanners(IGkWorkPlace Data)
        {
            m_Scanners.Clear();
            var ScannerItem = new ValidatableValue<Id<CScanner>>();

            uint Count = Data.GetScannerCount();
            for (uint Index = 0; Index < Count; Index++)
            {
                Data.GetScanner(Index, ScannerItem);
                m_Scanners.Add(ScannerItem.Value);
            }
        }

        /// <summary>
        /// Rebuilds TradeDisplays by clearing it and appending one id per index from 0 to the count
        /// minus 1. A count of 0 leaves the list empty.
        /// </summary>
        private void UpdateTradeDisplays(IGkWorkPlace Data)
        {
            m_TradeDisplays.Clear();
            var TradeDisplay = new ValidatableValue<Id<CTradeDisplay>>();

            uint Count = Data.GetTradeDisplayCount();
            for (uint i = 0; i < Count; i++)
            {
                Data.GetTradeDisplay(i, TradeDisplay);
                m_TradeDisplays.Add(TradeDisplay.Value);
            }
        }
    }
}
