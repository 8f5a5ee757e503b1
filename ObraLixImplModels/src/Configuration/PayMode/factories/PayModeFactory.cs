/*
 * Factory for pay mode configuration items of the concrete PayMode type. It also hands the base
 * factory one extra argument, the params factory, through the GetAdditionalParams override.
 */
using System.Diagnostics.CodeAnalysis;
using VelveTo.ConfiguratorV2;
using ObraLixImpl.Models.Configuration.Common.impl;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Configuration.PayMode.factories;
using CoreCs.BaseTypes;

namespace ObraLixImpl.Models.Configuration.PayMode.factories
{
	[ExcludeFromCodeCoverage]
	public class PayModeFactory : ConfigurationItemFactory<IPayMode, CPayMode>, IPayModeFactory
	{
		/// <summary>
		/// Built once in the constructor, so every call returns the same array instance.
		/// </summary>
		readonly object[] m_AdditionalParams;

		public PayModeFactory(IParamsFactory ParamsFactory)
			: base(typeof (impl.PayMode))
		{
			m_AdditionalParams = new object[] { ParamsFactory };
		}
		protected override object[] GetAdditionalParams()
		{
			return m_AdditionalParams;
		}
	}
}
