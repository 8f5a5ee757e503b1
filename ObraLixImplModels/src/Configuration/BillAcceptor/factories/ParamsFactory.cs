/*
 * Maps a bill acceptor protocol value to the parameter object for that protocol, passing the same
 * identifier and configurator to whichever constructor is chosen.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.BillAcceptor;
using ObraLix.Models.Configuration.BillAcceptor.Params;
using ObraLixImpl.Models.Configuration.BillAcceptor.impl.Params;

namespace ObraLixImpl.Models.Configuration.BillAcceptor.factories
{
	[ExcludeFromCodeCoverage]
	public class ParamsFactory 
		: ObraLix.Models.Configuration.BillAcceptor.factories.IParamsFactory
	{
		public IParams Create(
			VelveTo.Configurator.TBillAcceptorProtocols BillAcceptorProtocol
			, Id<CBillAcceptor> Id
			, IGkBillAcceptorConfigurator GkBillAcceptorConfigurator)
		{
			// Only BAPCashCode and BAPJcmId003 get their own parameter types; BAPUnknown,
			// catcoinExec and cashCodeExec are listed but return NullParams exactly as the default
			// does.
			switch ( BillAcceptorProtocol )
			{
				case VelveTo.Configurator.TBillAcceptorProtocols.BAPUnknown:
					return new NullParams(Id, GkBillAcceptorConfigurator);
				case VelveTo.Configurator.TBillAcceptorProtocols.catcoinExec:
					return new NullParams(Id, GkBillAcceptorConfigurator);
				case VelveTo.Configurator.TBillAcceptorProtocols.BAPCashCode:
					return new CashCodeParams(Id, GkBillAcceptorConfigurator);
				case VelveTo.Configurator.TBillAcceptorProtocols.BAPJcmId003:
					return new JcmId003Params(Id, GkBillAcceptorConfigurator);
				case VelveTo.Configurator.TBillAcceptorProtocols.cashCodeExec:
					return new NullParams(Id, GkBillAcceptorConfigurator);
				// Any protocol value without a case, including one added to the enum later, yields
				// NullParams rather than an exception.
				default:
					return new NullParams(Id, GkBillAcceptorConfigurator);
			}
		}
	}
}
