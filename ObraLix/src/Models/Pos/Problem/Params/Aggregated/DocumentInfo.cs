/*
 * Exposes the document id and kind taken from a params value. InitValues falls back to shared
 * placeholder values when the params are not document params. It then calls a subclass hook and
 * only after that raises change notifications for both properties.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;

namespace ObraLix.Models.Pos.Problem.Params.Aggregated
{
   public class DocumentInfo : ParamsInfo
   {
      public DocumentInfo(IValue<IParams> ParamsValue)
         : base(ParamsValue)
      {
      }

      public IValue<Id<CDocument>> DocumentId { get; private set; }
      public IValue<TDocumentsKinds> DocumentKind { get; private set; }
      /// <summary>
      /// These static placeholders are shared by every DocumentInfo whose params are not document
      /// params.
      /// </summary>
      private static readonly IValue<Id<CDocument>> m_InvalidDocumentId =
         new DispatcherEditableValue<Id<CDocument>>(Id<CDocument>.Invalid);
      private static readonly IValue<TDocumentsKinds> m_InvalidDocumentKind =
         new DispatcherEditableValue<TDocumentsKinds>(TDocumentsKinds.gkdoc_Undefined);

      protected sealed override void InitValues()
      {
         // `as` gives null both when the value is null and when it is some other params type.
         var Params = ParamsValue.GetVal() as IDocumentParams;

         if (Params == null)
         {
            DocumentId = m_InvalidDocumentId;
            DocumentKind = m_InvalidDocumentKind;
         }
         else
         {
            DocumentKind = Params.DocumentKind;
            DocumentId = Params.DocumentId;
         }
         // This can receive null, so overrides must handle it. Because it runs before the
         // notifications, subclass values are ready when listeners react.
         InitSpecificValues(Params);
         this.RaisePropertyChanged(() => DocumentId);
         this.RaisePropertyChanged(() => DocumentKind);
      }

      /// <summary>
      /// The default does nothing.
      /// </summary>
      protected virtual void InitSpecificValues(IDocumentParams Params)
      {
      }
   }
}
