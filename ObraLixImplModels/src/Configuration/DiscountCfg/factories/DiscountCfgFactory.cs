/*
 * Discount configuration factory that hands the concrete DiscountCfg type to the shared base. It
 * carries one extra dependency, the params factory, which it supplies through GetAdditionalParams.
 */
using System.Diagnostics.CodeAnalysis;
using Catel;
using CoreCs.BaseTypes;
using VelveTo.Configurator.Discount;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.DiscountCfg;
using ObraLix.Models.Configuration.DiscountCfg.factories;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.DiscountCfg.factories
{
    [ExcludeFromCodeCoverage]
    public class DiscountCfgFactory :
        ConfigurationItemFactory<IDiscountCfg, CDiscount>, IDiscountCfgFactory
    {
        // -------------------------------------------------------------------------------------------------------------
        private readonly IParamsFactory m_ParamsFactory;

        // -------------------------------------------------------------------------------------------------------------

        #region Construction

        public DiscountCfgFactory(IParamsFactory ParamsFactory)
            : base(typeof (impl.DiscountCfg))
        {
            // Catel's check throws when the params factory is null, so the failure shows up at
            // construction rather than when an item is built.
            Argument.IsNotNull("ParamsFactory", ParamsFactory);
            m_ParamsFactory = ParamsFactory;
        }

        #endregion

        #region Protected
        protected override object[] GetAdditionalParams()
        {
            // The single element matches DiscountCfg's fourth constructor parameter, which is of
            // type IParamsFactory.
            return new object[] {m_ParamsFactory};
        }

        #endregion
    }
}
