using System.Collections.Generic;

using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
   /// <summary>
   /// Открепление расходной накладной с последующей продажей товаров и услуг (пустой расчет, мультиоплата) (v1.8)
   /// </summary>
   public interface IMultyPayNoChequeEventInfo : IJsonEventInfo
   {
      /// <summary>
      /// Id расходной накладной
      /// </summary>
      Id<CBasket> Basket { get; }

      /// <summary>
      /// Id фискального регистратора
      /// </summary>
      Id<CFiscalReg> FiscalRegId { get; }

      /// <summary>
      /// Номер документа на фискальном регистраторе
      /// </summary>
      int FiscalDocumentNumber { get; }

      /// <summary>
      /// Сумма продажи
      /// </summary>
      double Sum { get; }

      /// <summary>
      /// Id формы оплаты (v1.8)
      /// </summary>
      Id<CPayMode> PayMode { get; }

      /// <summary>
      /// Номер дисконтной карты
      /// </summary>
      string CardNumber { get; }

      /// <summary>
      /// Дополнительная информация (например, номер талона на ГСМ)
      /// </summary>
      string AdditionalInfo { get; }

      /// <summary>
      /// Конфигурация кассы после формирования чека (v1.8)
      /// </summary>
      List<IFiscalRegStateSubEventInfo> FiscalRegState { get; }

      /// <summary>
      /// Форма оплаты чека (v1.8)
      /// </summary>
      List<ICheckPaymentSubEventInfo> Payments { get; }
   }
}
