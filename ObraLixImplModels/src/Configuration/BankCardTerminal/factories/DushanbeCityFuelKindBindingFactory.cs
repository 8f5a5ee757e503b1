namespace ObraLixImpl.Models.Configuration.BankCardTerminal.factories
{
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.BaseTypes;
    using VelveTo.Configurator.BankCardTerminal;
    using ObraLix.Models.Configuration.BankCardTerminal.factories;
    using ObraLix.Models.Configuration.BankCardTerminal.Params;
    using ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params;

    [ExcludeFromCodeCoverage]
    public class DushanbeCityFuelKindBindingFactory : IDushanbeCityFuelKindBindingFactory
    {
        /// <summary>
        /// Creates the specified bank card terminal identifier.
        /// </summary>
        /// <param name="BankCardTerminalId">The bank card terminal identifier.</param>
        /// <param name="Index">The index.</param>
        /// <param name="GkBankCardTerminalConfigurator">The gk bank card terminal configurator.</param>
        /// <returns></returns>
        public IDushanbeCityFuel Create(Id<CBankCardTerminal> BankCardTerminalId, Num<CDushanbeCityFuel> Index, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator)
        {
            var LResult = new DushanbeCityFuel(BankCardTerminalId, Index, GkBankCardTerminalConfigurator);
            LResult.Update();
            return LResult;
        }
    }
}
