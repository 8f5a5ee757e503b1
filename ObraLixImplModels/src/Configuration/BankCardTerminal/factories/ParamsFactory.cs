/*
 * Maps a bank card terminal protocol value to the parameter object for that protocol's settings
 * for one terminal. One instance keeps the fuel-kind binding factory it receives at construction
 * and passes it only to the Dushanbe-City parameters. Every other parameter class is built from
 * just the terminal Id and the terminal configurator. The terminal model calls Create through
 * IParamsFactory whenever the selected protocol differs from the previous one.
 */
using System.Diagnostics.CodeAnalysis;
using Catel;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.BankCardTerminal.factories;
using ObraLix.Models.Configuration.BankCardTerminal.Params;
using ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params;
using VelveTo.Configurator.BankCardTerminal;
using VelveTo.Common.Enums;

namespace ObraLixImpl.Models.Configuration.BankCardTerminal.factories
{
	/// <summary>
	/// Apart from the one stored dependency, Create works only from its arguments, so a single
	/// instance can build parameters for any terminal.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class ParamsFactory : IParamsFactory
    {
        /// <summary>
        ///     Заполнение фабрики.
        /// </summary>
        /// <param name="DushanbeCityFuelKindBindingFactory"> Фабричный менеджер объектов привязки видов топлива Душанбе-Сити. </param>
        public ParamsFactory(IDushanbeCityFuelKindBindingFactory DushanbeCityFuelKindBindingFactory)
        {
            // Catel's Argument.IsNotNull throws for a null factory, so a missing dependency fails
            // here at construction rather than later, when a Dushanbe-City terminal's parameters
            // are created.
            Argument.IsNotNull("DushanbeCityFuelKindBindingFactory", DushanbeCityFuelKindBindingFactory);
            m_DushanbeCityFuelKindBindingFactory = DushanbeCityFuelKindBindingFactory;
        }

        /// <summary>
        ///     Фабричный менеджер объектов привязки видов топлива Душанбе-Сити.
        /// </summary>
        private readonly IDushanbeCityFuelKindBindingFactory m_DushanbeCityFuelKindBindingFactory;

        #region Implementation of IParamsFactory

        public IParams Create(TBankCardTerminalProtocols BankCardTerminalProtocol, Id<CBankCardTerminal> Id, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator)
        {
            // Each case returns a new object on every call and nothing is cached, so two calls
            // with the same protocol give two distinct parameter objects.
            switch (BankCardTerminalProtocol)
            {
                case TBankCardTerminalProtocols.BCTDemo:
                    return new DemoParams(Id, GkBankCardTerminalConfigurator);
                case TBankCardTerminalProtocols.BCTSberbank:
                    return new SberbankParams(Id, GkBankCardTerminalConfigurator);
                case TBankCardTerminalProtocols.BCTUniteller:
                    return new UnitellerParams(Id, GkBankCardTerminalConfigurator);
                case TBankCardTerminalProtocols.BCTNorrodexMerchantApi:
                    return new NorrodexMerchantApiParams(Id, GkBankCardTerminalConfigurator);
                case TBankCardTerminalProtocols.BCTInpas:
                    return new InpasParams(Id, GkBankCardTerminalConfigurator);
                case TBankCardTerminalProtocols.BCTArcus2:
                    return new Arcus2Params(Id, GkBankCardTerminalConfigurator);
                case TBankCardTerminalProtocols.BCTPBF:
                    return new PBFParams(Id, GkBankCardTerminalConfigurator);
                case TBankCardTerminalProtocols.BCTDushanbeCity:
                    // This is the only case that passes the stored factory on; the other cases
                    // never use it.
                    return new DushanbeCityParams(Id, GkBankCardTerminalConfigurator, m_DushanbeCityFuelKindBindingFactory);
                case TBankCardTerminalProtocols.BCTFuelBusinessSberbank:
                    return new FuelBusinessSberbankParams(Id, GkBankCardTerminalConfigurator);
                case TBankCardTerminalProtocols.BCTCBT:
                    return new CBTParams(Id, GkBankCardTerminalConfigurator);
                case TBankCardTerminalProtocols.BCTTrpos:
                    return new TrposParams(Id, GkBankCardTerminalConfigurator);
                // Two protocol values share one parameter class here, as do the two Tinkoff SBP
                // values below, so switching between the members of such a pair still yields a
                // fresh object of the same type.
                case TBankCardTerminalProtocols.PetrolPlus_WEXpress:
                case TBankCardTerminalProtocols.BCTPetrolPlus:
                    return new PetrolPlusParams(Id, GkBankCardTerminalConfigurator);
				case TBankCardTerminalProtocols.BCTTinkoffSBP:
                case TBankCardTerminalProtocols.TinkoffSBP_DravoZo:
                    return new TinkoffSBPParams(Id, GkBankCardTerminalConfigurator);
                case TBankCardTerminalProtocols.BCTKaspiPay:
                    return new KaspiPayParams(Id, GkBankCardTerminalConfigurator);
                case TBankCardTerminalProtocols.BCTAzry:
                    return new AzryParams(Id, GkBankCardTerminalConfigurator);
                case TBankCardTerminalProtocols.BCTHalyk:
                    return new HalykParams(Id, GkBankCardTerminalConfigurator);
                // Any protocol value not listed above gets NullParams instead of an exception, so
                // Create never returns null.
                default:
                    return new NullParams(Id, GkBankCardTerminalConfigurator);
            }
        }

        #endregion
    }
}
