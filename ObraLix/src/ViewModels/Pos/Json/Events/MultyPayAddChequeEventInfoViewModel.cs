/*
 * Turns an add-cheque event into display data. The constructor checks the info object and both
 * managers, then resolves the fiscal register and the pay mode from the ids stored in the event.
 * It copies the found register number and pay mode name into display values and skips either one
 * whose lookup fails. Document number, sum, card, extra info and the fiscal and payment sub-event
 * lists are read from the event info on each get.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;
using ObraLix.Models.Pos.PayMode;

namespace ObraLix.ViewModels.Pos.Json.Events
{
   public class MultyPayAddChequeEventInfoViewModel : GkViewModelBase
   {
      // Поля
      private readonly IMultyPayAddChequeEventInfo m_Info;
      /// <summary>
      /// The two managers are needed during construction for the id lookups.
      /// </summary>
      private readonly IPayModeManager m_PayModeManager;
      private readonly IFiscalRegManager m_FiscalRegManager;

      // Найденные по идентификатору данные
      private readonly IFiscalReg m_FiscalReg;
      /// <summary>
      /// Either lookup may return null; only the display values depend on these fields, and they
      /// are filled behind null checks.
      /// </summary>
      private readonly IPayMode m_PayMode;

      // Видимые свойства
      private readonly DispatcherEditableValue<string> m_PayModeName = new DispatcherEditableValue<string>();
      private readonly DispatcherEditableValue<Num<CFiscalReg>> m_FiscalRegNum = new DispatcherEditableValue<Num<CFiscalReg>>();

      public MultyPayAddChequeEventInfoViewModel(IMultyPayAddChequeEventInfo Info,
                                                 IPayModeManager PayModeManager,
                                                 IFiscalRegManager FiscalRegManager)
      {
         // A null info object or manager makes Catel throw ArgumentNullException before any lookup
         // runs.
         Catel.Argument.IsNotNull("Info", Info);
         Catel.Argument.IsNotNull("PayModeManager", PayModeManager);
         Catel.Argument.IsNotNull("FiscalRegManager", FiscalRegManager);
         m_Info = Info;
         m_FiscalRegManager = FiscalRegManager;
         m_PayModeManager = PayModeManager;
         // Найденные по Id данные
         m_FiscalReg = m_FiscalRegManager.FindItem(m_Info.FiscalReg);
         m_PayMode = m_PayModeManager.FindItem(m_Info.PayMode);
         // Инициализация полей видимости найденными данными
         if (null != m_PayMode)
            m_PayModeName.Value = m_PayMode.Name.GetVal();
         // The register number is filled independently of the pay mode, so an unknown pay mode
         // does not stop it from being shown.
         if (null != m_FiscalReg)
            m_FiscalRegNum.Value = m_FiscalReg.Num.GetVal();
      }

      /// <summary>
      /// Номер ФР
      /// </summary>
      public IValue<Num<CFiscalReg>> FiscalRegNum
      {
         get { return m_FiscalRegNum; }
      }

      /// <summary>
      /// Номер документа
      /// </summary>
      public int DocumentNumber
      {
         get { return m_Info.DocumentNumber; }
      }

      /// <summary>
      /// Код/Аббревиатура формы оплаты
      /// </summary>
      public IValue<string> PayModeName
      {
         get { return m_PayModeName; }
      }

      /// <summary>
      /// Сумма к оплате
      /// </summary>
      public double Sum
      {
         get { return m_Info.Sum; }
      }

      /// <summary>
      /// Карта
      /// </summary>
      public string Card
      {
         get { return m_Info.Card; }
      }

      /// <summary>
      /// Доп. информация
      /// </summary>
      public string AddInfo
      {
         get { return m_Info.AddInfo; }
      }

      /// <summary>
      /// Коллекция событий ФР
      /// </summary>
      public List<IFiscalRegStateSubEventInfo> Fiscals
      {
         // Both sub-event lists are returned as the info object gives them; this class neither
         // copies nor filters them.
         get { return m_Info.Fiscals; }
      }

      /// <summary>
      /// Коллекция платежей
      /// </summary>
      public List<ICheckPaymentSubEventInfo> Payments
      {
         get { return m_Info.Payments; }
      }
   }
}
