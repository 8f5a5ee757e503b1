/*
 * Provides a base for aggregated params that describe a document. It exposes the document id and
 * kind of the first entry of ParamsInfos, with a fallback DocumentInfo. It also declares a params
 * class that adds nothing of its own.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated {
    using System.Linq;

    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using VelveTo.SalesManager;

    using ObraLix.Models.Pos.Problem;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public abstract class AggregatedDocumentParamsBase : AggregatedParamsBase, IAggregatedDocumentParams {
        private readonly DocumentInfo m_InvalidDocumentInfo;

        protected AggregatedDocumentParamsBase(params IProblem[] Problems) : base(Problems) {
            // Built from m_InvalidParams through GetDocumetnInfoForParams, so subclasses that
            // change that method also change the fallback.
            m_InvalidDocumentInfo = GetDocumetnInfoForParams(m_InvalidParams) as DocumentInfo;
        }

        protected DocumentInfo FirstDocumentInfo {
            get {
                // First() throws on an empty ParamsInfos. A null first entry, or one that is not a
                // DocumentInfo, yields the fallback.
                return ParamsInfos.First() as DocumentInfo ?? m_InvalidDocumentInfo;
            }
        }


        public IValue<Id<CDocument>> DocumentId {
            get {
                return FirstDocumentInfo.DocumentId;
            }
        }

        public IValue<TDocumentsKinds> DocumentKind {
            get {
                return FirstDocumentInfo.DocumentKind;
            }
        }


        /// <summary>
        /// Wraps each params value in a DocumentInfo.
        /// </summary>
        protected override ParamsInfo GetDocumetnInfoForParams(IValue<IParams> ParamsValue) {
            return new DocumentInfo(ParamsValue);
        }
    }

    /// <summary>
    /// Adds no members, so it exposes only what AggregatedParamsBase provides.
    /// </summary>
    public class NullAggregatedParams : AggregatedParamsBase {
        public NullAggregatedParams(params IProblem[] Problems) : base(Problems) { }
    }
}
