/*
 * Builds the parameters of an aggregated shift-open problem from two problems and exposes the card
 * terminal identifier of the first one. The base class combines the two problems. The override of
 * GetDocumetnInfoForParams decides which info type wraps each parameter value. If the first entry
 * of ParamsInfos is not a BankCardTerminalInfo, the info built from the invalid parameters is used
 * in its place.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    using System.Linq;

    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using ObraLix.Models.Pos.Problem;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    using JetBrains.Annotations;

    /// <summary>
    /// Параметры агрегированной проблемы нехватки данных о карт-терминалов у банковской смены.
    /// </summary>
    public class AggregatedProblemBankCardTerminalShiftOpenParams : AggregatedParamsBase, IAggregatedProblemBankCardTerminalShiftOpenParams
    {
        /// <summary>
        /// Информация о недействительных данных о карт-терминале.
        /// </summary>
        private readonly BankCardTerminalInfo m_InvalidFirstBankCardTerminalInfo;

        /// <summary>
        /// Инициализирует новый экземпляр класса <c>AggregatedProblemBankCardTerminalShiftOpenParams</c>.
        /// </summary>
        /// <param name="Left">Левый параметр.</param>
        /// <param name="Right">Правый параметр.</param>
        public AggregatedProblemBankCardTerminalShiftOpenParams([NotNull] IProblem Left, [NotNull] IProblem Right)
            : base(Left, Right)
        {
            // The override below is already in effect at this point, so m_InvalidParams is wrapped
            // in a ProblemBankCardTerminalShiftOpenParamsInfo. The "as" cast leaves the field null
            // when that object is not a BankCardTerminalInfo.
            m_InvalidFirstBankCardTerminalInfo = GetDocumetnInfoForParams(m_InvalidParams) as BankCardTerminalInfo;
        }

        /// <summary>
        /// Информация о карт-терминале в первых параметрах агрегированной проблемы.
        /// </summary>
        [CanBeNull]
        protected BankCardTerminalInfo FirstBankCardTerminalInfo
        {
            // First() throws on an empty ParamsInfos, so at least one info is expected here. The
            // fallback applies only when the first info has another type.
            get { return ParamsInfos.First() as BankCardTerminalInfo ?? m_InvalidFirstBankCardTerminalInfo; }
        }

        /// <summary>
        /// Возвращает идентификатор карт-терминала.
        /// </summary>
        public IValue<Id<CBankCardTerminal>> BankCardTerminalId
        {
            // The aggregated entry reports the terminal of its first parameter info, whichever
            // problem that info came from.
            get { return FirstBankCardTerminalInfo.BankCardTerminalId; }
        }

        /// <summary>
        /// Возвращает информацию о параметрах.
        /// </summary>
        /// <param name="ParamsValue">Параметры.</param>
        /// <returns>Информация о параметрах.</returns>
        protected override ParamsInfo GetDocumetnInfoForParams(IValue<IParams> ParamsValue)
        {
            // Every parameter value, valid or invalid, is wrapped in the same info type.
            return new ProblemBankCardTerminalShiftOpenParamsInfo(ParamsValue);
        }
    }
}
