/*
 * Base for the unit controller parameter wrappers. Each one holds the native unit controller
 * configurator pointer it was built with, an error list, and the controller id that selects which
 * entry it addresses. The id is not set at construction, so the owner calls SetId before handing
 * the object out.
 */
using System.Collections.Generic;

using LibCoreCli;
using VelveTo.Common;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.BaseTypes;
using CoreCs;
using CoreCli;

using Selsavio.Cfg.Configurator.Validated;

namespace VelveTo.Configurator.UnitController.impl
{
    unsafe class CParamsBaseCli
    {
        protected Id<CUnitController> m_Id;
        protected Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* m_Configurator;
        protected IList<Result> m_Errors;

        public unsafe CParamsBaseCli(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Configurator)
        {
            // The pointer is stored as given, and this class never allocates or frees it.
            m_Configurator = Configurator;
            m_Errors = new List<Result>();
        }

        public void SetId(Id<CUnitController> Id)
        {
            m_Id = Id;
        }
    }

    /// <summary>
    /// Mobile pay parameters add nothing beyond the shared pointer, id and error list.
    /// </summary>
    partial class CMobilePayParamsCli : CParamsBaseCli, IGkMobilePayParams
    {
        unsafe public CMobilePayParamsCli(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Configurator)
            : base(Configurator)
        {
        }
    }
}
