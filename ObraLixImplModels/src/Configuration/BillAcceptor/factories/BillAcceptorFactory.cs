/*
 * Builds bill acceptor models through the shared item factory, naming the concrete BillAcceptor
 * type and supplying the params factory as an extra argument.
 */
using System.Diagnostics.CodeAnalysis;

using CoreCs.BaseTypes;

using VelveTo.ConfiguratorV2;

using ObraLix.Models.Configuration.BillAcceptor;
using ObraLix.Models.Configuration.BillAcceptor.factories;
using ObraLix.Models.Configuration.Common;

using ObraLixImpl.Models.Configuration.BillAcceptor.impl;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.BillAcceptor.factories
{
	[ExcludeFromCodeCoverage]
	public class BillAcceptorFactory
		:	ConfigurationItemFactory<IBillAcceptor, CBillAcceptor>,
			IBillAcceptorFactory
	{
		readonly IParamsFactory m_ParamsFactory;

		#region .ctor

		public BillAcceptorFactory(IParamsFactory ParamsFactory)
			:base(typeof(ObraLixImpl.Models.Configuration.BillAcceptor.impl.BillAcceptor))
		{
			m_ParamsFactory = ParamsFactory;
		}

		#endregion
		
		/// <summary>
		/// The base asks for this list when building items; it holds exactly one element, the
		/// params factory.
		/// </summary>
		protected override object[] GetAdditionalParams()
		{
			return new object[]
			{
				m_ParamsFactory
			};
		}
	}
}
