/*
 * Picks the parameter object for a fuel pump by its protocol value and returns it already
 * refreshed. Create maps each listed protocol to its own IParams class, built from the same pump
 * id and GkPumpConfigurator. Any other value gets a NullParams built without either argument.
 * Whatever was built, Update is then called once on it before it is handed back, so the caller
 * never gets an object that has skipped that step.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelPump.Params;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params
{
    /// <summary>
    /// The attribute only keeps this class out of code-coverage measurement; it has no effect on
    /// how it runs.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ParamsFactory : IParamsFactory
    {
        /// <summary>
        /// Protocol alone decides the concrete type; PumpId and GkPumpConfigurator are passed
        /// through unchanged, in that order, to every protocol-specific constructor. For example,
        /// Protocol = TPumpProtocols.PPWayne builds WayneParams(PumpId, GkPumpConfigurator), calls
        /// Update on it and returns it as IParams.
        /// </summary>
        public IParams Create(TPumpProtocols Protocol, Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator)
        {
            // Every branch of the switch below, the default included, assigns this variable, so it
            // is always set when Update is reached.
            IParams _params;
            // Each case is a one-to-one pairing of a protocol value with a class. A protocol value
            // with no case here still yields an object, but a NullParams, so a newly supported
            // protocol needs its own case added to get its real parameters.
            switch (Protocol)
            {
                case TPumpProtocols.PPAdast:
                    _params = new AdastParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPAscomm:
                    _params = new AscommParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPAzt20:
                    _params = new Azt20Params(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPAzt2N:
                    _params = new Azt2NParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPBlueSky:
                    _params = new BlueSkyParams(PumpId, GkPumpConfigurator);
                    break;
                // PPBlueSkyMP has its own class, separate from the PPBlueSky case above, even
                // though the names share a prefix.
                case TPumpProtocols.PPBlueSkyMP:
                    _params = new BlueSkyMPParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPCenstar:
                    _params = new CenstarParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPDemo:
                    _params = new DemoParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPEC2000:
                    _params = new EC2000Params(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPEuroPump:
                    _params = new EuroPumpParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPGascomm:
                    _params = new GascommParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPZendator:
                    _params = new ZendatorParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPIskra:
                    _params = new IskraParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPLivny:
                    _params = new LivnyParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPLanfeng:
                    _params = new LanfengParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPTim:
                    _params = new TimParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPTA_KZN:
                    _params = new TA_KZNParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPPetroleum:
                    _params = new PetroleumParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPWayne:
                    _params = new WayneParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPS4Dart:
                    _params = new S4DartParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPTokheim:
                    _params = new TokheimParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPBriririx:
                    _params = new BriririxParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPSanki:
                    _params = new SankiParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPUZSG:
                    _params = new UZSGParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPPumpControlGC22:
                    _params = new PumpControlGC22Params(PumpId, GkPumpConfigurator);
                    break;
                // PPSankiAzt likewise gets its own class rather than reusing SankiParams from the
                // PPSanki case.
                case TPumpProtocols.PPSankiAzt:
                    _params = new SankiAztParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPShelf:
                    _params = new ShelfParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPDoms:
                    _params = new DomsParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPFornovo:
                    _params = new FornovoParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPTatsunoPDE:
                    _params = new TatsunoPDEParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPTatsunoStandard:
                    _params = new TatsunoStandardParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPUNSG:
                    _params = new UNSGParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPKwangShin:
                    _params = new KwangShinParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPKoreaEne:
                    _params = new KoreaEneParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PPJinxingCom:
                    _params = new JinxingComParams(PumpId, GkPumpConfigurator);
                    break;
                // Unmatched values do not throw; they fall back to NullParams, which, unlike the
                // other branches, receives neither the pump id nor the configurator.
                default:
                    _params = new NullParams();
                    break;
            }
            // Runs for every branch, the default included, so even the fallback object goes
            // through Update before it is returned.
            _params.Update();
            // The caller receives the object only through the IParams interface and cannot tell
            // from the return type which protocol branch produced it.
            return _params;
        }
    }
}
