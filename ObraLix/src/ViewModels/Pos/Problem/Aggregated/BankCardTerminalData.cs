/*
 * Parameter data for one card terminal inside an aggregated problem. The base constructor stores
 * the info and then calls InitData with the manager. InitData builds a mapper that resolves the
 * info's terminal identifier and pushes the result into BankCardTerminal, raising a change
 * notification. When the info reports a property change, the base calls InitData again. The old
 * mapper is then destroyed and a new one is built for the current identifier.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    using Catel.Data;

    using CoreCs.BaseTypes;

    using ObraLix.Models.Common;
    using ObraLix.Models.Pos.BankCardTerminal;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    using JetBrains.Annotations;

    /// <summary>
    /// Данные о параметрах с информацией о карт-терминале в агрегированной проблеме.
    /// </summary>
    public class BankCardTerminalData : ParamData
    {
        /// <summary>
        /// Отображатель карт-терминалов.
        /// </summary>
        private ManagerBasedItemMapper<IBankCardTerminal, CBankCardTerminal> m_BankCardTerminalMapper;

        /// <summary>
        /// Инициализирует новый экземпляр класса <c>BankCardTerminalData</c>.
        /// </summary>
        /// <param name="Info">Информация о карт-терминале.</param>
        /// <param name="Manager">Управляющий картами-терминалами.</param>
        public BankCardTerminalData([NotNull] BankCardTerminalInfo Info, [NotNull] IBankCardTerminalManager Manager)
            : base(Info, Manager)
        {
            // This check runs after the base constructor, and that constructor has already called
            // InitData with this same manager.
            Catel.Argument.IsNotNull("Manager", Manager);
        }

        /// <summary>
        /// Возвращает информацию о карты-терминале в параметрах.
        /// </summary>
        [NotNull]
        private BankCardTerminalInfo BankCardTerminalInfo
        {
            // ParamsInfo is set by the base constructor before InitData runs, so this property is
            // usable inside InitData.
            get { return ParamsInfo as BankCardTerminalInfo; }
        }

        /// <summary>
        /// Возвращает карт-терминал.
        /// </summary>
        [NotNull]
        public IBankCardTerminal BankCardTerminal { get; private set; }

        #region Методы

        /// <summary>
        /// Инициализирует модель.
        /// </summary>
        /// <param name="AdditionalParamsForInit">Дополнительные параметры для инициализации.</param>
        protected override void InitData(params object[] AdditionalParamsForInit)
        {
            // The manager is at index 0 because the constructor passed it to the base as the only
            // extra argument.
            var bankCardTerminalManager = AdditionalParamsForInit[0] as IBankCardTerminalManager;

            // On every call a new mapper replaces the previous one, so the mapper always follows
            // the info's current terminal identifier.
            CreateBankCardTerminalMapper(bankCardTerminalManager);
        }

        /// <summary>
        /// Создает отображатель карт-терминалов.
        /// </summary>
        /// <param name="BankCardTerminalManager">Управляющий картами-терминалами.</param>
        private void CreateBankCardTerminalMapper(IBankCardTerminalManager BankCardTerminalManager)
        {
            // Releases the mapper from the previous InitData call before replacing it, so two
            // mappers never write to BankCardTerminal at once.
            DestroyDisposable(m_BankCardTerminalMapper);

            // SetBankCardTerminal is the callback, so every terminal the mapper supplies ends up
            // in the BankCardTerminal property.
            m_BankCardTerminalMapper = new ManagerBasedItemMapper<IBankCardTerminal, CBankCardTerminal>(
                BankCardTerminalInfo.BankCardTerminalId, NullBankCardTerminal.Instance, SetBankCardTerminal, BankCardTerminalManager);

            // Registration lets this object's disposal release the current mapper as well.
            RegisterDisposable(m_BankCardTerminalMapper);
        }

        /// <summary>
        /// Задает карт-терминал.
        /// </summary>
        /// <param name="BankCardTerminal">Карт-терминал.</param>
        private void SetBankCardTerminal(IBankCardTerminal BankCardTerminal)
        {
            // The auto-property raises no notification by itself, so the explicit raise below is
            // what updates the bindings.
            this.BankCardTerminal = BankCardTerminal;

            // Uses the literal property name; renaming the property without changing this string
            // stops the view from updating.
            RaisePropertyChanged("BankCardTerminal");
        }

        #endregion
    }
}
