/*
 * Params for the user-not-in-shift aggregated problem that expose the user and workplace ids of
 * the first collected entry, falling back to an entry built from m_InvalidParams.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using System.Linq;
    using ObraLix.Models.Pos.Problem;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemUserNotInShiftParams : AggregatedParamsBase, IAggregatedProblemUserNotInShiftParams
    {
        private readonly UserInfo m_InvalidUserInfo;

        public AggregatedProblemUserNotInShiftParams(IProblem Left, IProblem Right)
            : base(Left, Right)
        {
            // Built once here, through the same factory override as the other entries, so that
            // FirstUserInfo has an entry to fall back on.
            m_InvalidUserInfo = GetDocumetnInfoForParams(m_InvalidParams) as UserInfo;
        }

        /// <summary>
        /// Uses the fallback when the first entry is not a UserInfo; First() still throws
        /// InvalidOperationException if ParamsInfos is empty.
        /// </summary>
        protected UserInfo FirstUserInfo { get { return ParamsInfos.First() as UserInfo ?? m_InvalidUserInfo; } }

        public IValue<Id<CUser>> UserId { get { return (FirstUserInfo.UserId); } }

        public IValue<Id<CWorkPlace>> WorkPlaceId { get { return (FirstUserInfo.WorkPlaceId); } }

        /// <summary>
        /// Factory for entries: each params value is wrapped in a new UserInfo.
        /// </summary>
        protected override ParamsInfo GetDocumetnInfoForParams(IValue<IParams> ParamsValue)
        {
            return (new UserInfo(ParamsValue));
        }
    }
}
