/*
 * Shows an aggregated shift-open problem as one card terminal data item per parameter info. The
 * card terminal manager goes to the base constructor as the only extra argument. The base class
 * then hands that same argument array back to GetInfoForParams for every info it maps, which is
 * how each item gets the manager.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using ObraLix.Models.Pos.BankCardTerminal;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    using JetBrains.Annotations;

    /// <summary>
    /// Модель представления параметров агрегированной проблемы нехватки данных о карт-терминалов у банковской смены.
    /// </summary>
    public class AggregatedProblemBankCardTerminalShiftOpenParamsViewModel : AggregatedParamsViewModelBase
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <c>AggregatedProblemBankCardTerminalShiftOpenParamsViewModel</c>.
        /// </summary>
        /// <param name="Params">Параметры.</param>
        /// <param name="Manager">Управляющий картами-терминалами.</param>
        public AggregatedProblemBankCardTerminalShiftOpenParamsViewModel(
            [NotNull] IAggregatedProblemBankCardTerminalShiftOpenParams Params, [NotNull] IBankCardTerminalManager Manager)
            : base(Params, Manager)
        {
        }

        /// <summary>
        /// Возвращает информацию для параметра с указанной информацией.
        /// </summary>
        /// <param name="ParamsInfo">Информация о параметре проблемы.</param>
        /// <param name="AdditionalParamsForData">Дополнительные данные.</param>
        /// <returns>Информация для параметра.</returns>
        protected override ParamData GetInfoForParams(ParamsInfo ParamsInfo, params object[] AdditionalParamsForData)
        {
            // A null result is possible when the info is of another type; BankCardTerminalData
            // receives whatever this cast yields.
            var bankCardTerminalInfo = ParamsInfo as BankCardTerminalInfo;
            // Index 0 holds the manager because the constructor passed it as the first and only
            // extra argument to the base.
            var bankCardTerminalManager = AdditionalParamsForData[0] as IBankCardTerminalManager;

            // Each item builds its own terminal mapper from this info and this manager.
            return new BankCardTerminalData(bankCardTerminalInfo, bankCardTerminalManager);
        }
    }
}
