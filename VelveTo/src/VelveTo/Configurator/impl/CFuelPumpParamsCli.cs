/*
 * Holds the per-protocol settings wrappers that a fuel pump hands out. Every class has the same
 * skeleton: the constructor creates an empty result list, and SetNativePumpConfigurator points the
 * wrapper at a pump's native configurator and pump Id, replacing any earlier binding. The wrappers
 * never create or release the native object and keep only its address. They are therefore usable
 * only after the pump has bound them and only while that configurator exists.
 */
using System.Collections.Generic;

using CoreCs;
using CoreCs.BaseTypes;
using Selsavio.Cfg.Configurator.Validated;
using CoreCli.Log;
using CoreCli;
using VelveTo.Configurator;


namespace VelveTo.Configurator.impl
{
    /// <summary>
    /// Demo settings; one instance serves every pump in turn, and only the pair stored by the last
    /// binding counts.
    /// </summary>
    internal partial class CDemoParamsCli : IGkDemoParams
    {
        private unsafe IFuelPumpConfigurator * m_FuelPumpConfigurator;
        private Id<CPump>                   m_PumpId;
        private IList<Result>               m_Errors;
        
        /// <summary>
        /// The list is created once and never replaced, so its results survive rebinding to another
        /// pump.
        /// </summary>
        public CDemoParamsCli()
        {
            m_Errors                        = new List<Result>();
        }

        /// <summary>
        /// Both fields are overwritten together, so the pointer and the pump Id always come from
        /// the same call.
        /// </summary>
        public unsafe void SetNativePumpConfigurator(IFuelPumpConfigurator * FuelPumpConfigurator, Id<CPump> PumpId)
        {
            m_FuelPumpConfigurator          = FuelPumpConfigurator;
            m_PumpId                        = PumpId;
        }
    }

    /// <summary>
    /// Ascomm settings; the stored pointer has the same type as every other protocol wrapper's, so
    /// the pump Id is what ties it to one pump.
    /// </summary>
    internal partial class CAscommParamsCli : IGkAscommParams
    {
        private unsafe IFuelPumpConfigurator * m_FuelPumpConfigurator;
        private Id<CPump>                m_PumpId;
        private IList<Result>            m_Errors;

        public CAscommParamsCli()
        {
            m_Errors                        = new List<Result>();
        }

        public unsafe void SetNativePumpConfigurator(IFuelPumpConfigurator * FuelPumpConfigurator, Id<CPump> PumpId)
        {
            m_FuelPumpConfigurator          = FuelPumpConfigurator;
            m_PumpId                        = PumpId;
        }
    }

    /// <summary>
    /// Gascomm settings; before the first binding the pointer and the pump Id both hold their
    /// defaults, null.
    /// </summary>
    internal partial class CGascommParamsCli : IGkGascommParams
    {
        private unsafe IFuelPumpConfigurator * m_FuelPumpConfigurator;
        private Id<CPump>                   m_PumpId;
        private IList<Result>               m_Errors;

        public CGascommParamsCli()
        {
            m_Errors                        = new List<Result>();
        }

        public unsafe void SetNativePumpConfigurator(IFuelPumpConfigurator * FuelPumpConfigurator, Id<CPump> PumpId)
        {
            m_FuelPumpConfigurator          = FuelPumpConfigurator;
            m_PumpId                        = PumpId;
        }
    }

    /// <summary>
    /// Adast settings; PumpId is stored as given, null included, since no check is made.
    /// </summary>
    internal partial class CAdastParamsCli : IGkAdastParams
    {
        private unsafe IFuelPumpConfigurator * m_FuelPumpConfigurator;
        private Id<CPump>                   m_PumpId;
        private IList<Result>               m_Errors;

        public CAdastParamsCli()
        {
            m_Errors                        = new List<Result>();
        }

        public unsafe void SetNativePumpConfigurator(IFuelPumpConfigurator * FuelPumpConfigurator, Id<CPump> PumpId)
        {
            m_FuelPumpConfigurator          = FuelPumpConfigurator;
            m_PumpId                        = PumpId;
        }
    }

    /// <summary>
    /// Azt20 settings, kept apart from the Azt2N wrapper, so binding one leaves the other as it
    /// was.
    /// </summary>
    internal partial class CAzt20ParamsCli : IGkAzt20Params
    {
        private unsafe IFuelPumpConfigurator * m_FuelPumpConfigurator;
        private Id<CPump>                   m_PumpId;
        private IList<Result>               m_Errors;

        public CAzt20ParamsCli()
        {
            m_Errors                        = new List<Result>();
        }

        public unsafe void SetNativePumpConfigurator(IFuelPumpConfigurator * FuelPumpConfigurator, Id<CPump> PumpId)
        {
            m_FuelPumpConfigurator          = FuelPumpConfigurator;
            m_PumpId                        = PumpId;
        }
    }

    internal partial class CAzt2NParamsCli : IGkAzt2NParams
    {
        private unsafe IFuelPumpConfigurator * m_FuelPumpConfigurator;
        private Id<CPump>                   m_PumpId;
        private IList<Result>               m_Errors;

        public CAzt2NParamsCli()
        {
            m_Errors                        = new List<Result>();
        }

        public unsafe void SetNativePumpConfigurator(IFuelPumpConfigurator * FuelPumpConfigurator, Id<CPump> PumpId)
        {
            m_FuelPumpConfigurator          = FuelPumpConfigurator;
            m_PumpId                        = PumpId;
        }
    }

    /// <summary>
    /// BlueSky settings; BlueSkyMP has its own list and its own binding.
    /// </summary>
    internal partial class CBlueSkyParamsCli : IGkBlueSkyParams
    {
        private unsafe IFuelPumpConfigurator * m_FuelPumpConfigurator;
        private Id<CPump>                   m_PumpId;
        private IList<Result>               m_Errors;

        public CBlueSkyParamsCli()
        {
            m_Errors                        = new List<Result>();
        }

        public unsafe void SetNativePumpConfigurator(IFuelPumpConfigurator * FuelPumpConfigurator, Id<CPump> PumpId)
        {
            m_FuelPumpConfigurator          = FuelPumpConfigurator;
            m_PumpId                        = PumpId;
        }
    }

    internal partial class CBlueSkyMPParamsCli : IGkBlueSkyMPParams
    {
        private unsafe IFuelPumpConfigurator * m_FuelPumpConfigurator;
        private Id<CPump>                   m_PumpId;
        private IList<Result>               m_Errors;
        
        public CBlueSkyMPParamsCli()
        {
            m_Errors                        = new List<Result>();
        }

        public unsafe void SetNativePumpConfigurator(IFuelPumpConfigurator * FuelPumpConfigurator, Id<CPump> PumpId)
        {
            m_FuelPumpConfigurator          = FuelPumpConfigurator;
            m_PumpId                        = PumpId;
        }
    }

    /// <summary>
    /// EC2000 settings; rebinding costs two field writes and calls nothing native.
    /// </summary>
    internal partial class CEC2000ParamsCli : IGkEC2000Params
    {
        private unsafe IFuelPumpConfigurator * m_FuelPumpConfigurator;
        private Id<CPump>                   m_PumpId;
        private IList<Result>               m_Errors;
        
        public CEC2000ParamsCli()
        {
            m_Errors                        = new List<Result>();
        }

        public unsafe void SetNativePumpConfigurator(IFuelPumpConfigurator * FuelPumpConfigurator, Id<CPump> PumpId)
        {
            m_FuelPumpConfigurator          = FuelPumpConfigurator;
            m_PumpId                        = PumpId;
        }
    }

    /// <summary>
    /// EuroPump settings; binding the same pump twice leaves the wrapper as it was.
    /// </summary>
    internal partial class CEuroPumpParamsCli : IGkEuroPumpParams
    {
        private unsafe IFuelPumpConfigurator * m_FuelPumpConfigurator;
        private Id<CPump>                   m_PumpId;
        private IList<Result>               m_Errors;
        
        public CEuroPumpParamsCli()
        {
            m_Errors                        = new List<Result>();
        }

        public unsafe void SetNativePumpConfigurator(IFuelPumpConfigurator * FuelPumpConfigurator, Id<CPump> PumpId)
        {
            m_FuelPumpConfigurator          = FuelPumpConfigurator;
            m_PumpId                        = PumpId;
        }
    }

    /// <summary>
    /// Zendator settings, built on the same two-field binding as the other wrappers.
    /// </summary>
    internal partial class CZendatorParamsCli : IGkZendatorParams
    {
        private unsafe IFuelPumpConfigurator * m_FuelPumpConfigurator;
        private Id<CPump>                   m_PumpId;
        private IList<Result>               m_Errors;
        
        public CZendatorParamsCli()
        {
            m_Errors                        = new List<Result>();
        }

        public unsafe void SetNativePumpConfigurator(IFuelPumpConfigurator * FuelPumpConfigurator, Id<CPump> PumpId)
        {
            m_FuelPumpConfigurator          = FuelPumpConfigurator;
            m_PumpId                        = PumpId;
        }
    }
}
