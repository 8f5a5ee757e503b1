/*
 * Discount configurator that passes a generic CDiscount configurator, the discount configuration
 * factory, the dispatcher service and the log to the Configurator base for IDiscountCfg items, and
 * adds nothing else.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Catel;
using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Services;
using ObraLix.Models.Configuration.DiscountCfg;
using ObraLix.Models.Configuration.DiscountCfg.factories;
using ObraLixImpl.Models.Configuration.Common.impl;
using CoreCli.Log;
using VelveTo.ConfiguratorV2;

namespace ObraLixImpl.Models.Configuration.DiscountCfg.impl
{
    /// <summary>
    /// It takes the generic IGkConfigurator&lt;CDiscount&gt;, and DiscountCfg casts that to
    /// IGkDiscountConfigurator itself.
    /// </summary>
    internal class DiscountCfgConfigurator : Configurator<IDiscountCfg, CDiscount>, IDiscountCfgConfigurator
    {
        // -------------------------------------------------------------------------------------------------------------

        #region Construction

        public DiscountCfgConfigurator(IGkConfigurator<CDiscount> GkConfigurator, IDiscountCfgFactory ItemFactory,
            IDispatcherService DispatcherService, ILog Log) :
                base(GkConfigurator, ItemFactory, DispatcherService, Log)
        {
        }
        #endregion
    }
}
