using System.Collections.Generic;

using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
   /// <summary>
   /// Фискализация чека по нескольким формам оплаты
   /// </summary>
   public interface IMultyPayAddChequeEventInfo : IJsonEventInfo
   {
      /// <summary>
      /// Id фискального регистратора (v1.8)
      /// </summary>
      Id<CFiscalReg> FiscalReg { get; }

      

      /// <summary>
      /// Номер чека, назначенный фискальным регистратором
      /// </summary>
      int DocumentNumber { get; }

      /// <summary>
      /// Id формы оплаты (v1.8)
      /// </summary>
      Id<CPayMode> PayMode { get; }

      /// <summary>
      /// Сумма чека
      /// </summary>
      double Sum { get; }

      /// <summary>
      /// Номер дисконтной карты
      /// </summary>
      string Card { get; }

      /// <summary>
      /// Дополнительная информация (например, номер талона на ГСМ)
      /// </summary>
      string AddInfo { get; }

      /// <summary>
      /// Конфигурация регистратора после создания чека (v1.8)
      /// </summary>
      List<IFiscalRegStateSubEventInfo> Fiscals { get; }

      /// <summary>
      /// Форма оплаты чека (v1.8)
      /// </summary>
      List<ICheckPaymentSubEventInfo> Payments { get; }
   }
}
