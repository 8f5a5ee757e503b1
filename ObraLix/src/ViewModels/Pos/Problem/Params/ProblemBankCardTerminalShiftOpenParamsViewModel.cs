/*
 * Holds the number of the card terminal named by a single shift-open problem. A mapper resolves
 * the terminal identifier through the manager. Its callback copies the terminal's number into a
 * Catel property, so views bound to BankCardTerminalNum get change notifications. The mapper is
 * registered for disposal together with this view model.
 */
namespace ObraLix.ViewModels.Pos.Problem.Params
{
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using Catel;
    using Catel.Data;

    using ObraLix.Models.Common;
    using ObraLix.Models.Pos.BankCardTerminal;
    using ObraLix.Models.Pos.Problem.Params;

    using JetBrains.Annotations;

    /// <summary>
    /// Модель представления параметров проблемы отсутствия исходного номера карт-терминала у банковской смены.
    /// </summary>
    public class ProblemBankCardTerminalShiftOpenParamsViewModel : GkViewModelBase
    {
        /// <summary>
        /// Отображатель карт-терминалов.
        /// </summary>
        private readonly ManagerBasedItemMapper<IBankCardTerminal, CBankCardTerminal> m_BankCardTerminalMapper;

        /// <summary>
        /// Инициализирует новый экземпляр класса <c>ProblemBankCardTerminalShiftOpenParamsViewModel</c>.
        /// </summary>
        /// <param name="ProblemBankCardTerminalShiftOpenParams">
        /// Параметры проблемы отсутствия исходного номера карт-терминала у банковской смены.
        /// </param>
        /// <param name="BankCardTerminalsManager">Управляющий картами-терминалами.</param>
        public ProblemBankCardTerminalShiftOpenParamsViewModel(
            [NotNull] IProblemBankCardTerminalShiftOpenParams ProblemBankCardTerminalShiftOpenParams, 
            [NotNull] IBankCardTerminalManager BankCardTerminalsManager)
        {
            // Both checks run before the mapper is built, so a null argument fails here instead of
            // inside the mapper.
            Argument.IsNotNull("ProblemBankCardTerminalShiftOpenParams", ProblemBankCardTerminalShiftOpenParams);
            Argument.IsNotNull("BankCardTerminalsManager", BankCardTerminalsManager);
            
            // The mapper gets the identifier value, NullBankCardTerminal.Instance, a callback and
            // the manager. The callback keeps only the number, not the whole terminal, so this is
            // the only state the view model holds about the terminal.
            m_BankCardTerminalMapper =
                new ManagerBasedItemMapper<IBankCardTerminal, CBankCardTerminal>(
                    ProblemBankCardTerminalShiftOpenParams.BankCardTerminalId,
                    NullBankCardTerminal.Instance,
                    BankCardTerminal => { BankCardTerminalNum = BankCardTerminal.BankCardTerminalNum; }, 
                    BankCardTerminalsManager);

            // Ties the mapper's lifetime to this view model, so disposing the view model also
            // disposes the mapper.
            RegisterDisposable(m_BankCardTerminalMapper);
        }

        #region Свойства

        /// <summary>
        /// Registered property <see cref="BankCardTerminalNum"/>.
        /// </summary>
        public static readonly PropertyData BankCardTerminalNumProperty =
            RegisterProperty(
                "BankCardTerminalNum", 
                typeof(IValue<Num<CBankCardTerminal>>));

        /// <summary>
        /// Возвращает и задает номер карт-терминала.
        /// </summary>
        public IValue<Num<CBankCardTerminal>> BankCardTerminalNum
        {
            // Catel stores the value in its property bag; the value is null until the mapper
            // callback first sets it.
            get { return GetValue<IValue<Num<CBankCardTerminal>>>(BankCardTerminalNumProperty); }
            // Only the mapper callback in the constructor writes this property.
            private set { SetValue(BankCardTerminalNumProperty, value); }
        }

        #endregion
    }
}
