/*
 * Decides whether a basket notification carries an error worth showing and, if it does, shows the
 * error in a message box and confirms the notification through the auto-confirm manager.
 * TryShowMessageBoxWithNotificationError checks the type of the notification parameter: a
 * card-device result whose Result is not Ok, or any pump-start error. For either case,
 * FormatNotificationErrorMessage picks a formatter by parameter type. The formatter builds
 * localized text from the pump number, card number, server reply or result code, and the names of
 * conflicting fuel kinds and departments, looked up through the injected managers. The return
 * value tells the caller whether an error was handled.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Localization;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Sys;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
    /// <summary>
    /// Реализация менеджера проверяющего необходимость показа окна с ошибкой в нотификации.
    /// </summary>
    internal class BasketNotificationMessageBoxManager : IBasketNotificationMessageBoxManager
    {
        /// <summary>
        /// Lookup managers that turn pump, fuel-kind and department ids from notification
        /// parameters into display numbers and names.
        /// </summary>
        private readonly IFuelKindsManager m_FuelKindsManager;
        private readonly ISalesDepartmentsManager m_SalesDepartmentsManager;
        private readonly IMessageService m_MessageService;
        private readonly IUIEnumLocalizator m_EnumLocalizator;
        private readonly ILog m_Log;
        private readonly IFuelPumpsManager m_PumpsManager;
        private readonly IBasketNotificationAutoConfirmManager m_AutoConfirmManager;

        public BasketNotificationMessageBoxManager(IFuelKindsManager FuelKindsManager, IFuelPumpsManager PumpsManager,
                                                   ISalesDepartmentsManager SalesDepartmentsManager, IMessageService MessageService,
                                                   IBasketNotificationAutoConfirmManager AutoConfirmManager, IUIEnumLocalizator EnumLocalizator, ILog Log)
        {
            // Every dependency is checked before any field is assigned, so a missing one makes
            // construction throw instead of leaving a partly built manager.
            Catel.Argument.IsNotNull("PumpsManager", PumpsManager);
            Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
            Catel.Argument.IsNotNull("SalesDepartmentsManager", SalesDepartmentsManager);
            Catel.Argument.IsNotNull("Log", Log);
            Catel.Argument.IsNotNull("MessageService", MessageService);
            Catel.Argument.IsNotNull("AutoConfirmManager", AutoConfirmManager);
            Catel.Argument.IsNotNull("EnumLocalizator", EnumLocalizator);

            m_PumpsManager = PumpsManager;
            m_FuelKindsManager = FuelKindsManager;
            m_SalesDepartmentsManager = SalesDepartmentsManager;
            m_MessageService = MessageService;
            m_EnumLocalizator = EnumLocalizator;
            m_AutoConfirmManager = AutoConfirmManager;
            m_Log = Log;
        }


        /// <summary>
        /// Выполнить проверку и показать окно с ошибкой в нотификации (если нужно)
        /// </summary>
        /// <param name="BasketNotification"> Показать окно с ошибкой для данной нотификации(если нужно). </param>
        /// <returns> Имелась ли ошибка, и показалось ли окно ошибки. </returns>
        public bool TryShowMessageBoxWithNotificationError(IBasketNotification BasketNotification)
        {
            // Either check below can set this flag. If both match, two message boxes are shown but
            // the notification is still confirmed only once.
            var isFaultNotification = false;

            //Ошибка нотификации по устройству дисконтных карт
            if (CoreCs.Values.common.Value.Ext.GetVal<IParams>(BasketNotification.Params) is ISolroZoCardsResultParam)
            {
                // Card-balance parameters also reach this check, since they are passed where
                // ISolroZoCardsResultParam is expected. A result equal to Ok passes silently, with
                // no message box and no confirmation.
                if (CoreCs.Values.common.Value.Ext.GetVal<CoreCli.Result>(((ISolroZoCardsResultParam) BasketNotification.Params.Value).Result) != CoreCli.ResCode.Ok)
                {
                    var errorMessage = FormatNotificationErrorMessage(BasketNotification);
                    m_MessageService.ShowResult(errorMessage, MessageBoxType.Error);

                    if (CoreCli.Log.Logs.IsTrace(m_Log))
                    {
                        CoreCli.Log.Logs.Trace(m_Log, "Сообщение об ошибке нотификации показано");
                    }
                    isFaultNotification = true;
                }
            }


            //Ошибка нотификации по ТРК
            if (CoreCs.Values.common.Value.Ext.GetVal<IParams>(BasketNotification.Params) is IPumpStartErrorParam)
            {
                // Pump-start parameters count as errors without any check of their StartResult
                // here.
                var errorMessage = FormatNotificationErrorMessage(BasketNotification);
                m_MessageService.ShowResult(errorMessage, MessageBoxType.Error);

                if (CoreCli.Log.Logs.IsTrace(m_Log))
                {
                    CoreCli.Log.Logs.Trace(m_Log, "Сообщение об ошибке нотификации показано");
                }
                isFaultNotification = true;
            }

            if (isFaultNotification)
            {
                if (CoreCli.Log.Logs.IsTrace(m_Log))
                {
                    CoreCli.Log.LogExtension.TraceWithTid(m_Log, "Error messageBox shown, confirming notification");
                }
                // Confirmation is requested only after the message box or boxes for this
                // notification have been shown.
                m_AutoConfirmManager.ConfirmNotification(BasketNotification);
            }

            // False means nothing was shown and the notification was left unconfirmed.
            return isFaultNotification;
        }


        /// <summary>
        /// Формирует сообщение об ошибки для дополнительного параметра нотификации.
        /// </summary>
        private string FormatNotificationErrorMessage(IBasketNotification BasketNotification)
        {
            // A null notification yields an empty message, with a warning logged.
            if (BasketNotification == null)
            {
                if (CoreCli.Log.Logs.IsWarning(m_Log))
                {
                    CoreCli.Log.Logs.Warning(m_Log, "FormatNotificationErrorMessage(): BasketNotification == null");
                }
                return string.Empty;
            }

            // Order matters: a card-balance parameter is also a card result parameter, so it must
            // be tested before the general card result type to get its detailed message.
            var pumpStartParam = BasketNotification.Params.Value as IPumpStartErrorParam;
            if (pumpStartParam != null)
            {
                return FormatPumpStartErrorMessage(pumpStartParam);
            }

            var cardBalanceParam = BasketNotification.Params.Value as ISolroZoCardsCardBalanceResultParam;
            if (cardBalanceParam != null)
            {
                return FormatCardBalanceResultMessage(cardBalanceParam);
            }

            var cardNumberParam = BasketNotification.Params.Value as ISolroZoCardsResultParam;
            if (cardNumberParam != null)
            {
                return FormatCardNumberWithReplyTextOrResultMessage(cardNumberParam);
            }

            // No recognised parameter type: the message box receives an empty string.
            if (CoreCli.Log.Logs.IsWarning(m_Log))
            {
                CoreCli.Log.Logs.Warning(m_Log, "Сообщение не сформировано.");
            }
            return string.Empty;
        }

        /// <summary>
        /// Сформировать сообщение об ошибки запуска ТРК.
        /// </summary>
        private string FormatPumpStartErrorMessage(IPumpStartErrorParam Param)
        {
            if (Param == null)
            {
                CoreCli.Log.Logs.Warning(m_Log, "FormatPumpStartErrorMessage(): param == null");
                return string.Empty;
            }
            // The pump is looked up by id to show its number. The text is the localized
            // start-error caption, then the pump number, then the localized result code, for
            // example "<caption> 3 : <code text>".
            var pump = m_PumpsManager.FindItem(Param.PumpId.Value);
            var result = string.Format("{0} {1} : {2}", m_EnumLocalizator.Localize(UIMessages.ErrorStartPumpMessage), pump.Num.Value, m_EnumLocalizator.Localize((CoreCli.ResCode)Param.StartResult.GetVal()));
            return result;
        }

        /// <summary>
        /// Сформировать сообщение об ошибки баланса карты.
        /// </summary>
        private string FormatCardBalanceResultMessage(ISolroZoCardsCardBalanceResultParam Param)
        {
            if (Param == null)
            {
                CoreCli.Log.Logs.Warning(m_Log, "FormatNotificationErrorMessage(): param == null");
                return string.Empty;
            }

            string result;
            // A conflict exists when at least one fuel kind or one department is listed.
            var haveConflictedKindsOrDep = (Param.ConflictFuelKinds.Count != 0) || (Param.ConflictDepartments.Count != 0);

            //Проверка на несоответствие вида оплаты картой видам топлива/секциям.
            if ((bool)Param.Result.GetVal() && haveConflictedKindsOrDep)
            {

                // The detailed text is used only when Result is true and a conflict exists. The
                // placeholders are swapped so the localized label comes first: "<label>: <card
                // number>". Each later part starts on a new line. With one conflicting fuel kind
                // and no departments, the result has three lines: card number, unavailable fuel
                // kinds, and pay mode not set.
                result = string.Format("{1}: {0}", Param.CardNumber.Value, m_EnumLocalizator.Localize(UIMessages.BasketNotification_CardNumber));

                if (Param.ConflictFuelKinds.Count != 0)
                {
                    var fuelKindsString = FormatFuelKindNames(Param);
                    result += string.Format(" \r\n{1}: {0}", fuelKindsString, m_EnumLocalizator.Localize(UIMessages.BasketNotification_FuelKindNotAvailable));
                }

                if (Param.ConflictDepartments.Count != 0)
                {
                    var departmentsString = FormatDepartmentNames(Param);
                    result += string.Format(" \r\n{1}: {0}", departmentsString, m_EnumLocalizator.Localize(UIMessages.BasketNotification_DepartmentNotAvailable));
                }
                result += string.Format(" \r\n{0}.", m_EnumLocalizator.Localize(UIMessages.BasketNotification_PayModeNotSetted));
            }

            //Простое сообщение об ошибке
            else
            {
                // This branch covers Result false, or no conflicts. That message already ends with
                // a line break, so the pay-mode-not-set text is appended directly.
                result = FormatCardNumberWithReplyTextOrResultMessage(Param);
                result += m_EnumLocalizator.Localize(UIMessages.BasketNotification_PayModeNotSetted);
            }
            return result;
        }

        /// <summary>
        /// Сформировать сообщение об ошибки для параметров с номером карты, результатом и ответом сервера.
        /// </summary>
        private string FormatCardNumberWithReplyTextOrResultMessage(ISolroZoCardsResultParam Param)
        {
            if (Param == null)
            {
                if (CoreCli.Log.Logs.IsWarning(m_Log))
                {
                    CoreCli.Log.Logs.Warning(m_Log, "FormatCardNumberWithReplyTextMessage(): param == null");
                }
                return string.Empty;
            }

            // The server reply text is preferred. When it is null or empty, the localized result
            // code is shown instead.
            var replyText = string.IsNullOrEmpty(Param.ReplyText.Value) ? m_EnumLocalizator.Localize((CoreCli.ResCode) Param.Result.GetVal()) : Param.ReplyText.Value;
            // Produces "<label>: <card number> \r\n<reply> \r\n". The trailing break lets callers
            // append further text on a new line.
            var result = string.Format("{2}: {0} \r\n{1} \r\n", Param.CardNumber.Value, replyText, m_EnumLocalizator.Localize(UIMessages.BasketNotification_CardNumber));
            return result;
        }

        /// <summary>
        /// Сформировать имена департаментов заданных в параметре по их ID.
        /// </summary>
        private string FormatDepartmentNames(ISolroZoCardsCardBalanceResultParam Param)
        {
            if (Param == null)
            {
                if (CoreCli.Log.Logs.IsWarning(m_Log))
                {
                    CoreCli.Log.Logs.Warning(m_Log, "FormattDepartmentNames(): Param == null");
                }
                return string.Empty;
            }
            if (m_SalesDepartmentsManager == null)
            {
                if (CoreCli.Log.Logs.IsWarning(m_Log))
                {
                    CoreCli.Log.Logs.Warning(m_Log, "FormattDepartmentNames(): m_SalesDepartmentsManager == null");
                }
                return string.Empty;
            }

            // Builds a comma-separated list in the order of ConflictDepartments. The separator
            // goes before every name except the first, and ids the manager cannot find appear as
            // "??". For example, ids 5 and 7, with 7 unknown, give "<name of 5>, ??".
            var result = string.Empty;
            foreach (Id<CoreCs.BaseTypes.CDepartment> id in Param.ConflictDepartments)
            {
                if (!string.IsNullOrEmpty(result))
                {
                    result += ", ";
                }

                IDepartment department = m_SalesDepartmentsManager.FindItem(id);
                result += department == null ? "??" : department.Name;
            }
            return result;
        }

        /// <summary>
        /// Сформировать имена видов топлива заданных в параметре по их ID.
        /// </summary>
        private string FormatFuelKindNames(ISolroZoCardsCardBalanceResultParam Param)
        {
            if (Param == null)
            {
                if (CoreCli.Log.Logs.IsWarning(m_Log))
                {
                    CoreCli.Log.Logs.Warning(m_Log, "FormatFuelKindNames(): Param == null");
                }
                return string.Empty;
            }
            if (m_FuelKindsManager == null)
            {
                if (CoreCli.Log.Logs.IsWarning(m_Log))
                {
                    CoreCli.Log.Logs.Warning(m_Log, "FormatFuelKindNames(): m_FuelKindsManager == null");
                }
                return string.Empty;
            }

            // Same joining rule as for departments, but fuel kinds are shown by their ShortName.
            var result = string.Empty;
            foreach (Id<CoreCs.BaseTypes.CFuelKind> id in Param.ConflictFuelKinds)
            {
                if (!string.IsNullOrEmpty(result))
                {
                    result += ", ";
                }

                IFuelKind fuelkind = m_FuelKindsManager.FindItem(id);
                result += fuelkind == null ? "??" : fuelkind.ShortName;
            }
            return result;
        }
    }
}
