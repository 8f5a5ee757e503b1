namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params
{
    using System;
    using Catel.Data;
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using VelveTo;
    using VelveTo.Configurator.BankCardTerminal;
    using ObraLix.Models.Common;
    using ObraLix.Models.Configuration.BankCardTerminal.Params;
    using LibCoreCli;

    internal partial class DushanbeCityFuel : ObservableObject, IDushanbeCityFuel
    {
        private readonly IGkBankCardTerminalConfigurator m_GkBankCardTerminalConfigurator;

        /// <summary>
        /// The m_ gas kit fuel kind id
        /// </summary>
        private readonly ValidatableValue<Id<CFuelKind>> m_GasKitFuelKindId = new ValidatableValue<Id<CFuelKind>>();

        /// <summary>
        /// The m_ fuel identifier
        /// </summary>
        private readonly ValidatableValue<int?> m_DushanbeCityFuelId = new ValidatableValue<int?>();

        /// <summary>
        /// The m_ bank card terminal identifier
        /// </summary>
        private readonly Id<CBankCardTerminal> m_BankCardTerminalId;

        /// <summary>
        /// Initializes a new instance of the <see cref="DushanbeCityFuel"/> class.
        /// </summary>
        /// <param name="BankCardTerminalId">The bank card terminal identifier.</param>
        /// <param name="Index">The index.</param>
        /// <param name="GkBankCardTerminalConfigurator">The gk bank card terminal configurator.</param>
        public DushanbeCityFuel(Id<CBankCardTerminal> BankCardTerminalId, Num<CDushanbeCityFuel> Index, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator)
        {
            Catel.Argument.IsNotNull("GkBankCardTerminalConfigurator", GkBankCardTerminalConfigurator);

            this.Index = Index;
            m_BankCardTerminalId = BankCardTerminalId;
            m_GkBankCardTerminalConfigurator = GkBankCardTerminalConfigurator;
        }

        /// <summary>
        /// Gets the index.
        /// </summary>
        /// <value>
        /// The index.
        /// </value>
        public Num<CDushanbeCityFuel> Index { get; private set; }

        /// <summary>
        /// Gets the gas kit fuel kind id.
        /// </summary>
        /// <value>
        /// The gas kit fuel kind id.
        /// </value>
        public IValidatableValue<Id<CFuelKind>> GasKitFuelKindId
        {
            get { return m_GasKitFuelKindId; }
        }

        /// <summary>
        /// Gets the fuel identifier.
        /// </summary>
        /// <value>
        /// The fuel identifier.
        /// </value>
        public IValidatableValue<int?> DushanbeCityFuelId
        {
            get { return m_DushanbeCityFuelId; }
        }

        /// <summary>
        /// Sets the dushanbe city fuel.
        /// </summary>
        /// <param name="ProcessingFuel">The processing fuel.</param>
        /// <returns></returns>
        public Result SetDushanbeCityFuel(int? ProcessingFuel)
        {
            return m_GkBankCardTerminalConfigurator.SetDushanbeCityBankCardTerminalFuelBinding(m_BankCardTerminalId, IndexToUint(), ProcessingFuel);
        }

        /// <summary>
        /// Updates this instance.
        /// </summary>
        public void Update()
        {
            var LIGkBankCardTerminal = m_GkBankCardTerminalConfigurator.FetchItem(m_BankCardTerminalId) as IGkBankCardTerminal;
            if (LIGkBankCardTerminal == null) return;
            var LIGkDushanbeCityBankCardTerminalParams = LIGkBankCardTerminal.GetDushanbeCityBankCardTerminalParams();
            if (LIGkDushanbeCityBankCardTerminalParams == null) return;
            LIGkDushanbeCityBankCardTerminalParams.GetGasKitFuelKindId(IndexToUint(), m_GasKitFuelKindId);
            LIGkDushanbeCityBankCardTerminalParams.GetProcessingFuelId(IndexToUint(), m_DushanbeCityFuelId);
        }

        /// <summary>
        /// Indexes to uint.
        /// </summary>
        /// <returns></returns>
        private uint IndexToUint()
        {
            return (uint)Index.GetValue();
        }
    }
}
