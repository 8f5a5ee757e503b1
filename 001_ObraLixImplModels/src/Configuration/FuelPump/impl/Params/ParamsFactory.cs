using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelPump.Params;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params
{
    [ExcludeFromCodeCoverage]
    public class ParamsFactory : IParamsFactory
    {
        public IParams Create(TPumpProtocols Protocol, Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator)
        {
            IParams _params;
            switch (Protocol)
            {
                case TPumpProtocols.ADAST:
                    _params = new AdastParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.ASCOMM:
                    _params = new AscommParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.ASTR20:
                    _params = new Azt20Params(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.ASTR_2N:
                    _params = new Azt2NParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.BLUE_SKY:
                    _params = new BlueSkyParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.BLUE_SKY_MP:
                    _params = new BlueSkyMPParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.CENSTAR:
                    _params = new CenstarParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.DEMO:
                    _params = new DemoParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.EC2000:
                    _params = new EC2000Params(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.EUROPUMP:
                    _params = new EuroPumpParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.GASCOMM:
                    _params = new GascommParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.ZENDATOR:
                    _params = new ZendatorParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.ISKRA:
                    _params = new IskraParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.LIVNY:
                    _params = new LivnyParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.LANFENG:
                    _params = new LanfengParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.TIM:
                    _params = new TimParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.TA_KZN:
                    _params = new TA_KZNParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PETROLEUM:
                    _params = new PetroleumParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.WAYNE:
                    _params = new WayneParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.S4DART:
                    _params = new S4DartParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.TOKHEIM:
                    _params = new TokheimParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.BRIRIRIX:
                    _params = new BriririxParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.SANKI:
                    _params = new SankiParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.UZGAZ:
                    _params = new UZSGParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.PumpControl_GC22:
                    _params = new PumpControlGC22Params(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.SANKI_AZT:
                    _params = new SankiAztParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.SHELF:
                    _params = new ShelfParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.DOMS:
                    _params = new DomsParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.FORNOVO:
                    _params = new FornovoParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.TATSUNO_PDE:
                    _params = new TatsunoPDEParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.TATSUNO_STANDARD:
                    _params = new TatsunoStandardParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.UNSG:
                    _params = new UNSGParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.KWANG_SHIN:
                    _params = new KwangShinParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.KOREA_ENE:
                    _params = new KoreaEneParams(PumpId, GkPumpConfigurator);
                    break;
                case TPumpProtocols.JINXING_COM:
                    _params = new JinxingComParams(PumpId, GkPumpConfigurator);
                    break;
                default:
                    _params = new NullParams();
                    break;
            }
            _params.Update();
            return _params;
        }
    }
}
