/*
 * Wraps one fuel pump and leads from it to its nozzle and to the settings of each supported pump
 * protocol. The pump keeps one reusable wrapper for the nozzle and one for each protocol. Every
 * getter first rebinds that wrapper to the pump's native configurator and current Id, then returns
 * the same instance. SetId must therefore run before any getter. A wrapper fetched earlier keeps
 * its old binding until its getter is called again, and from then on anything still holding it
 * sees the new pump.
 */
using System.Collections.Generic;

using CoreCs;
using LibCoreCli;
using CoreCs.BaseTypes;
using Selsavio.Cfg.Configurator.Validated;
using CoreCli.Log;
using CoreCli;
using VelveTo.Configurator;

namespace VelveTo.Configurator.impl
{
    /// <summary>
    /// Each query receives an updatable nullable flag and returns a Result; UpdateOnlyValue is the
    /// helper that joins the two, and the lists built here collect results.
    /// </summary>
    internal abstract class FuelPumpItemBaseCli : IGkConfiguratorItem
    {
        protected IList<Result>             ValidationErrors;
        protected IList<Result>             m_ObjectErrors;

        public abstract IList<Result> GetErrors();
        public abstract Result IsDeleted(IUpdatableValue<bool?> Value);
        public abstract Result CanRemove(IUpdatableValue<bool?> Value);
        public abstract Result IsAdded(IUpdatableValue<bool?> Value);
        public abstract Result IsChanged(IUpdatableValue<bool?> Value);

        public FuelPumpItemBaseCli()
        {
            ValidationErrors                = new List<Result>();
            m_ObjectErrors                  = new List<Result>();
        }

        /// <summary>
        /// Returns Res through its conversion to bool; Value changes only when that is true.
        /// </summary>
        protected bool UpdateOnlyValue(IUpdatableValue<bool?> Value, Result Res, bool NewValue)
        {
            if (Res)
            {
                Value.UpdateValue(NewValue, true, true, false, null);
            }

            return Res;
        }
    }

    internal partial class CFuelPumpCli : FuelPumpItemBaseCli, IGkFuelPump
    {
        private Id<CPump>                       m_Id;
        private CAgentConfiguratorCli           m_Configurator;
        private CFuelNozzleCli                  m_FuelNozzle;
        /// <summary>
        /// Every protocol getter passes this raw pointer on unchanged, so all protocol wrappers act
        /// on this one native configurator.
        /// </summary>
        private unsafe IFuelPumpConfigurator *  m_NativeConfigurator;
        private IList<Result>                   m_Errors;
        /// <summary>
        /// One long-lived wrapper for each protocol; none is created per call, so each getter
        /// returns the same object every time.
        /// </summary>
        private CDemoParamsCli                  m_Demo;
        private CAscommParamsCli                m_Ascomm;
        private CGascommParamsCli               m_Gascomm;
        private CAdastParamsCli                 m_Adast;
        private CAzt20ParamsCli                 m_Azt20;
        private CAzt2NParamsCli                 m_Azt2N;
        private CBlueSkyParamsCli               m_BlueSky;
        private CBlueSkyMPParamsCli             m_BlueSkyMP;
        private CEC2000ParamsCli                m_EC2000;
        private CEuroPumpParamsCli              m_EuroPump;
        private CZendatorParamsCli              m_Zendator;
        private CIskraParamsCli                 m_Iskra;
        private CLanfengParamsCli               m_Lanfeng;
        private CLivnyParamsCli                 m_Livny;
        private CPetroleumParamsCli             m_Petroleum;
        private CSankiParamsCli                 m_Sanki;
        private CSankiAztParamsCli              m_SankiAzt;
        private CPumpControlGC22ParamsCli       m_PumpControlGC22;
        private CBriririxParamsCli                m_Briririx;
        private CTA_KZNParamsCli                m_TA_KZN;
        private CTimParamsCli                   m_Tim;
        private CTokheimParamsCli               m_Tokheim;
        private CUZSGParamsCli                  m_UZSG;
        private CWayneParamsCli                 m_Wayne;
        private CS4DartParamsCli                m_S4Dart;
        private CWayneFusionParamsCli           m_WayneFusion;
        private CCenstarParamsCli               m_Censtar;
        private CShelfParamsCli                 m_Shelf;
        private CDomsParamsCli                  m_Doms;
        private CFornovoParamsCli               m_Fornovo;
        private CTatsunoPDEParamsCli            m_TatsunoPDE;
        private CTatsunoStandardParamsCli       m_TatsunoStandard;
        private CUNSGParamsCli                  m_UNSG;
        private CKwangShinParamsCli             m_KwangShin;
        private CKoreaEneParamsCli              m_KoreaEne;
        private CJinxingComParamsCli            m_JinxingCom;

        /// <summary>
        /// Wrappers handed out earlier are not touched; they switch to this pump only when their
        /// getter is called again.
        /// </summary>
        public void SetId(Id<CPump> Id)
        {
            m_Id                    = Id;
        }

        public virtual Id<CPump> GetId()
        {
            return m_Id;
        }

        /// <summary>
        /// The nozzle is addressed by this pump's Id paired with NozzleNum, and the shared nozzle
        /// wrapper is rebound on every call, so a nozzle fetched earlier now names this one.
        /// </summary>
        public virtual IGkFuelNozzle GetNozzle(Num<CNozzle> NozzleNum)
        {
            m_FuelNozzle.SetId(m_Id, NozzleNum);
            return m_FuelNozzle;

        }

        /// <summary>
        /// Rebinds the Demo wrapper to this pump before returning it; the getters below repeat the
        /// same two steps for their own protocol.
        /// </summary>
        public virtual unsafe IGkDemoParams GetDemoParams()
        {
            m_Demo.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_Demo;
        }

        /// <summary>
        /// The pump's configured protocol is not checked, so any protocol's wrapper can be fetched
        /// for any pump.
        /// </summary>
        public virtual unsafe IGkAscommParams GetAscommParams()
        {
            m_Ascomm.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_Ascomm;
        }

        /// <summary>
        /// Fetching this wrapper leaves the Ascomm wrapper and all other protocol wrappers bound as
        /// before.
        /// </summary>
        public virtual unsafe IGkGascommParams GetGascommParams()
        {
            m_Gascomm.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_Gascomm;
        }

        /// <summary>
        /// m_Id is passed as it stands, so an Id that was never set reaches the wrapper unchanged.
        /// </summary>
        public virtual unsafe IGkAdastParams GetAdastParams()
        {
            m_Adast.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_Adast;
        }

        /// <summary>
        /// Azt20 and Azt2N keep separate wrappers, though both receive the same native pointer.
        /// </summary>
        public virtual unsafe IGkAzt20Params GetAzt20Params()
        {
            m_Azt20.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_Azt20;
        }

        public virtual unsafe IGkAzt2NParams GetAzt2NParams()
        {
            m_Azt2N.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_Azt2N;
        }

        /// <summary>
        /// BlueSky and BlueSkyMP are separate wrappers with separate bindings.
        /// </summary>
        public virtual unsafe IGkBlueSkyParams GetBlueSkyParams()
        {
            m_BlueSky.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_BlueSky;
        }

        public virtual unsafe IGkBlueSkyMPParams GetBlueSkyMPParams()
        {
            m_BlueSkyMP.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_BlueSkyMP;
        }

        /// <summary>
        /// Repeated calls only overwrite two fields in the wrapper; nothing native is called here.
        /// </summary>
        public virtual unsafe IGkEC2000Params GetEC2000Params()
        {
            m_EC2000.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_EC2000;
        }

        public virtual unsafe IGkEuroPumpParams GetEuroPumpParams()
        {
            m_EuroPump.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_EuroPump;
        }

        /// <summary>
        /// The returned wrapper's error list survives the rebind, because only the pointer and Id
        /// are replaced.
        /// </summary>
        public virtual unsafe IGkZendatorParams GetZendatorParams()
        {
            m_Zendator.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_Zendator;
        }

        public virtual unsafe IGkIskraParams GetIskraParams()
        {
            m_Iskra.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_Iskra;
        }

        public virtual unsafe IGkLanfengParams GetLanfengParams()
        {
            m_Lanfeng.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_Lanfeng;
        }

        public virtual unsafe IGkLivnyParams GetLivnyParams()
        {
            m_Livny.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_Livny;
        }

        public virtual unsafe IGkPetroleumParams GetPetroleumParams()
        {
            m_Petroleum.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_Petroleum;
        }

        public virtual unsafe IGkSankiParams GetSankiParams()
        {
            m_Sanki.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_Sanki;
        }

        /// <summary>
        /// This wrapper is separate from the Sanki one, so each keeps its own last binding.
        /// </summary>
        public virtual unsafe IGkSankiAztParams GetSankiAztParams()
        {
            m_SankiAzt.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_SankiAzt;
        }

        public virtual unsafe IGkPumpControlGC22Params GetPumpControlGC22Params()
        {
            m_PumpControlGC22.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_PumpControlGC22;
        }

        public virtual unsafe IGkBriririxParams GetBriririxParams()
        {
            m_Briririx.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_Briririx;
        }

        public virtual unsafe IGkTA_KZNParams GetTA_KZNParams()
        {
            m_TA_KZN.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_TA_KZN;
        }

        public virtual unsafe IGkTimParams GetTimParams()
        {
            m_Tim.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_Tim;
        }

        public virtual unsafe IGkTokheimParams GetTokheimParams()
        {
            m_Tokheim.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_Tokheim;
        }

        public virtual unsafe IGkUZSGParams GetUZSGParams()
        {
            m_UZSG.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_UZSG;
        }

        /// <summary>
        /// Wayne, S4Dart and WayneFusion each have their own wrapper and binding.
        /// </summary>
        public virtual unsafe IGkWayneParams GetWayneParams()
        {
            m_Wayne.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_Wayne;
        }

        public virtual unsafe IGkS4DartParams GetS4DartParams()
        {
            m_S4Dart.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_S4Dart;
        }

        public virtual unsafe IGkWayneFusionParams GetWayneFusionParams()
        {
            m_WayneFusion.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_WayneFusion;
        }

        public virtual unsafe IGkCenstarParams GetCenstarParams()
        {
            m_Censtar.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_Censtar;
        }

        public virtual unsafe IGkShelfParams GetShelfParams()
        {
            m_Shelf.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_Shelf;
        }

        public virtual unsafe IGkDomsParams GetDomsParams()
        {
            m_Doms.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_Doms;
        }

        public virtual unsafe IGkFornovoParams GetFornovoParams()
        {
            m_Fornovo.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_Fornovo;
        }

        /// <summary>
        /// The PDE and Standard Tatsuno wrappers are fetched and bound independently.
        /// </summary>
        public virtual unsafe IGkTatsunoPDEParams GetTatsunoPDEParams()
        {
            m_TatsunoPDE.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_TatsunoPDE;
        }

        public virtual unsafe IGkTatsunoStandardParams GetTatsunoStandardParams()
        {
            m_TatsunoStandard.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_TatsunoStandard;
        }

        public virtual unsafe IGkUNSGParams GetUNSGParams()
        {
            m_UNSG.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_UNSG;
        }

        public virtual unsafe IGkKwangShinParams GetKwangShinParams()
        {
            m_KwangShin.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_KwangShin;
        }

        public virtual unsafe IGkKoreaEneParams GetKoreaEneParams()
        {
            m_KoreaEne.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_KoreaEne;
        }

        /// <summary>
        /// Another protocol follows the same shape: a wrapper field set up with the others and a
        /// getter that rebinds it before returning it.
        /// </summary>
        public virtual unsafe IGkJinxingComParams GetJinxingComParams()
        {
            m_JinxingCom.SetNativePumpConfigurator(m_NativeConfigurator, m_Id);
            return m_JinxingCom;
        }
    }
}
