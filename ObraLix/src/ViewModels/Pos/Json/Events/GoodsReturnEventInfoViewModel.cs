/*
 * Presents a goods return event and adds a readable pay mode name to the raw event data. The
 * constructor checks both arguments, looks up the event's pay mode in the manager and stores the
 * name only when a match exists. Sum, card, extra info and the returned goods are read from the
 * event info on each get.
 */
using System.Collections.Generic;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;
using ObraLix.Models.Pos.PayMode;

namespace ObraLix.ViewModels.Pos.Json.Events
{
   public class GoodsReturnEventInfoViewModel : GkViewModelBase
   {
      // Переданные данные
      private readonly IGoodsReturnEventInfo m_Info;
      /// <summary>
      /// Used by the constructor to resolve the event's pay mode id.
      /// </summary>
      private readonly IPayModeManager m_PayModeManager;

      // Внутренние поля
      private readonly IPayMode m_PayMode;

      /// <summary>
      /// Holds the pay mode name set in the constructor; an unknown pay mode leaves it at its
      /// initial content.
      /// </summary>
      private readonly DispatcherEditableValue<string> m_PayModeName = new DispatcherEditableValue<string>();

      public GoodsReturnEventInfoViewModel(IGoodsReturnEventInfo Info,
                                           IPayModeManager PayModeManager)
      {
         // Catel throws ArgumentNullException here, before the pay mode lookup can run against a
         // null object.
         Catel.Argument.IsNotNull("Info", Info);
         Catel.Argument.IsNotNull("PayModeManager", PayModeManager);
         m_Info = Info;
         m_PayModeManager = PayModeManager;
         // Внутренние поля
         m_PayMode = m_PayModeManager.FindItem(m_Info.PayMode);
         // Интерфейсные свойства
         if (null != m_PayMode)
            m_PayModeName.Value = m_PayMode.Name.GetVal();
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
      public double CommonSum
      {
         // Read live from the event info rather than stored at construction.
         get { return m_Info.CommonSum; }
      }

      /// <summary>
      /// Номер карты
      /// </summary>
      public string CardNumber
      {
         get { return m_Info.CardNumber; }
      }

      /// <summary>
      /// Дополнительная информация
      /// </summary>
      public string AdditionalInfo
      {
         get { return m_Info.AdditionalInfo; }
      }

      /// <summary>
      /// Коллекция возвращённых товаров
      /// </summary>
      public List<IGoodReturnSubEventInfo> Goods
      {
         get { return m_Info.Goods; }
      }

   }
}
