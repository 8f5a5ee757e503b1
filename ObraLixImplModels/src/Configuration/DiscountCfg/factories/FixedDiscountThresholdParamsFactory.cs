/*
 * Builds fixed discount threshold parameter objects for a given discount Id and Index. Every
 * object it creates shares one logger, derived once at construction, and is refreshed once before
 * it is returned.
 */
using System.Diagnostics.CodeAnalysis;
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.Discount;
using ObraLix.Models.Configuration.DiscountCfg.factories;
using ObraLix.Models.Configuration.DiscountCfg.Params;
using ObraLixImpl.Models.Configuration.DiscountCfg.impl.Params;

namespace ObraLixImpl.Models.Configuration.DiscountCfg.factories
{
    [ExcludeFromCodeCoverage]
    public class FixedDiscountThresholdParamsFactory : IFixedDiscountThresholdParamsFactory
    {
        // -------------------------------------------------------------------------------------------------------------

        private readonly ILog m_Log;

        // -------------------------------------------------------------------------------------------------------------

        #region Construction

        public FixedDiscountThresholdParamsFactory(ILog Log)
        {
            Argument.IsNotNull("Log", Log);

            // DuplicateAdd runs only here, so every params object this factory creates uses the
            // same resulting logger.
            m_Log = Log.DuplicateAdd("Configuration.FixedDiscountThresholdParams");
        }

        #endregion

        #region Public

        public IFixedDiscountThresholdParams Create(Id<CDiscount> DiscountId,
            Id<CMisc> Index, IGkDiscountConfigurator GkDiscountConfigurator)
        {
            var item = new FixedDiscountThresholdParams(DiscountId, Index, GkDiscountConfigurator, m_Log);
            // Update runs before the caller receives the item, so it comes back already filled
            // from the discount configurator.
            item.Update();
            return item;
        }

        #endregion
    }
}
