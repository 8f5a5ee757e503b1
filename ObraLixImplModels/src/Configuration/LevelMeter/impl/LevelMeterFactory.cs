/*
 * Creates LevelMeter models for the base ConfigurationItemFactory, which is given the LevelMeter
 * type. The extra constructor argument it supplies is the shared params factory. As a result,
 * every meter built here creates its protocol params through the same IParamsFactory instance.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.LevelMeter.factories;
using ObraLixImpl.Models.Configuration.Common.impl;
using ILevelMeter = ObraLix.Models.Configuration.LevelMeter.ILevelMeter;

namespace ObraLixImpl.Models.Configuration.LevelMeter.impl {
    [ExcludeFromCodeCoverage]
    public class LevelMeterFactory : ConfigurationItemFactory<ILevelMeter,
        CLevelMeter>, ObraLix.Models.Configuration.LevelMeter.ILevelMeterFactory {
        private readonly IParamsFactory m_ParamsFactory;

        public LevelMeterFactory(IParamsFactory ParamsFactory) : base(typeof (LevelMeter)) {
            m_ParamsFactory = ParamsFactory;
        }

        /// <summary>
        /// LevelMeter's constructor takes an IParamsFactory after the Log parameter. This array
        /// supplies that value to the instances built for the LevelMeter type.
        /// </summary>
        protected override object[] GetAdditionalParams() {
            return new object[] {m_ParamsFactory};
        }
    }
}
