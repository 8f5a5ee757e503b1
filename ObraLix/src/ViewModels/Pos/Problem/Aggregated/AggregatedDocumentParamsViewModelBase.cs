/*
 * Supplies view-model data for document-based aggregated params. DocumentData copies the document
 * kind when it is initialised. AggregatedDocumentParamsViewModelBase wraps each params info in a
 * DocumentData and reads DocumentKind directly from its params model.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated {
    using CoreCs.Values.common.Value;

    using VelveTo.SalesManager;

    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class DocumentData : ParamData {

        public DocumentData(DocumentInfo DocumentInfo) : base(DocumentInfo) { }

        protected DocumentInfo DocumentInfo {
            get {
                return ParamsInfo as DocumentInfo;
            }
        }


        public IValue<TDocumentsKinds> DocumentKind {get; private set; }


        /// <summary>
        /// Sealed so that subclasses add values through InitSpecificValues. DocumentKind is set
        /// before that hook runs, so the hook can already read it.
        /// </summary>
        protected sealed override void InitData(params object[] AdditionalParamsForInit) {
            DocumentKind = DocumentInfo.DocumentKind;
            
            InitSpecificValues(AdditionalParamsForInit);
            // The notice for DocumentKind is raised only after the hook returns.
            RaisePropertyChanged("DocumentKind");
        }

        protected virtual void InitSpecificValues(params object[] AdditionalParamsForInit) { }
    }

    public abstract class AggregatedDocumentParamsViewModelBase : AggregatedParamsViewModelBase {
        protected AggregatedDocumentParamsViewModelBase(IAggregatedDocumentParams DocumentParams, params object[] AdditionalParamsForDocumentData) : base(DocumentParams, AdditionalParamsForDocumentData) {
            // Stored with its document type so that DocumentKind can be read without casting the
            // base's params.
            this.DocumentParams = DocumentParams;
        }


        protected IAggregatedDocumentParams DocumentParams { get; private set; }


        public IValue<TDocumentsKinds> DocumentKind {
            get {
                return DocumentParams.DocumentKind;
            }
        }

        /// <summary>
        /// The extra arguments are ignored. An info that is not a DocumentInfo is passed on as
        /// null.
        /// </summary>
        protected override ParamData GetInfoForParams(ParamsInfo ParamsInfo, params object[] AdditionalParamsForDocumentData) {
            return new DocumentData(ParamsInfo as DocumentInfo);
        }
    }

    /// <summary>
    /// Passes only the params, with no extra arguments for data creation.
    /// </summary>
    public class NullAggregatedProblemParamsViewModel : AggregatedParamsViewModelBase {
        public NullAggregatedProblemParamsViewModel(NullAggregatedParams Params) : base(Params) { }
    }

   
}
