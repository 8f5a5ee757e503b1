/*
 * Picks and builds the parameter object for a discount from its discount type. Fixed discounts get
 * FixedDiscountParams, which also receives the threshold params factory, while every other type
 * gets NullParams. Each created object receives the discount id, the configurator and its own log,
 * made by calling DuplicateAdd again on the factory's log.
 */
using System.Diagnostics.CodeAnalysis;
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using VelveTo.Configurator.Discount;
using ObraLix.Models.Configuration.DiscountCfg.factories;
using ObraLix.Models.Configuration.DiscountCfg.Params;
using ObraLixImpl.Models.Configuration.DiscountCfg.impl.Params;

namespace ObraLixImpl.Models.Configuration.DiscountCfg.factories
{
    [ExcludeFromCodeCoverage]
    public class ParamsFactory : IParamsFactory
    {
        // -------------------------------------------------------------------------------------------------------------

        private readonly IFixedDiscountThresholdParamsFactory m_FixedDiscountThresholdParamsFactory;
        /// <summary>
        /// Made once in the constructor; each Create call makes a further per-params log from it
        /// instead of using it directly.
        /// </summary>
        private readonly ILog m_Log;

        // -------------------------------------------------------------------------------------------------------------

        #region Construction

        public ParamsFactory(IFixedDiscountThresholdParamsFactory FixedDiscountThresholdParamsFactory, ILog Log)
        {
            // Both checks run before any field is set, so Create never sees a null dependency.
            Argument.IsNotNull("FixedDiscountThresholdParamsFactory", FixedDiscountThresholdParamsFactory);
            Argument.IsNotNull("Log", Log);

            m_Log = Log.DuplicateAdd("Configuration");
            m_FixedDiscountThresholdParamsFactory = FixedDiscountThresholdParamsFactory;
        }

        #endregion

        #region Public

        /// <summary>
        /// Returns a new object on every call and, in the branches shown, never null.
        /// </summary>
        public IParams Create(TDiscountTypes Type, Id<CDiscount> DiscountId, IGkDiscountConfigurator GkDiscountConfigurator)
        {
            switch (Type)
            {
                case TDiscountTypes.DTFixed:
                    return new FixedDiscountParams(DiscountId, GkDiscountConfigurator,
                        m_FixedDiscountThresholdParamsFactory,
                        m_Log.DuplicateAdd("FixedDiscountParams"));
                // The explicit unknown type quietly falls back to NullParams with no warning.
                case TDiscountTypes.DTUnknown:
                    return new NullParams(DiscountId, GkDiscountConfigurator, m_Log.DuplicateAdd("NullParams"));
                // Any other enum value also yields NullParams, but a warning is logged so the
                // unexpected type shows up.
                default:
                    Logs.Warning(m_Log, "Unknown TDiscountTypes");
                    return new NullParams(DiscountId, GkDiscountConfigurator, m_Log.DuplicateAdd("NullParams"));
            }
        }
        #endregion
    }
}
