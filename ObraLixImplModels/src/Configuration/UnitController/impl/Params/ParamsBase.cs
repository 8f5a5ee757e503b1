/*
 * Abstract base for unit controller parameter models, built on the updatable model from a
 * controller Id and a unit controller configurator as item source.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.Configurator.UnitController;
using ObraLix.Models.Configuration.UnitController;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Configuration.UnitController.impl.Params
{
    public abstract class ParamsBase : UpdatableModel<CUnitController, IGkUnitControllerConfigurator>, IParams
    {
        protected IGkUnitControllerConfigurator m_UnitControllerConfigurator = null;

        #region Constructors

        /// <summary>
        /// Both arguments go only to the base constructor, so the protected configurator field
        /// keeps its null initial value here.
        /// </summary>
        public ParamsBase(Id<CUnitController> Id, IGkUnitControllerConfigurator ItemSource) : base(Id, ItemSource)
        {
        }

        #endregion
    }
}
