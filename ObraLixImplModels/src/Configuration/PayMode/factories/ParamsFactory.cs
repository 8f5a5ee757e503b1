/*
 * Builds the parameter object that matches a payment mode's type. Two binding factories are
 * checked for null at construction and are passed only to the SolroZoCards parameters. Most other
 * kinds get the pay mode's Id together with the configurator. Simple cash parameters take no
 * arguments, and PMTUnknown or any unlisted type yields null.
 */
using System.Diagnostics.CodeAnalysis;
using Catel;
using VelveTo.Configurator;
using VelveTo.Configurator.PayMode;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Configuration.PayMode.factories;

namespace ObraLixImpl.Models.Configuration.PayMode.factories
{
	[ExcludeFromCodeCoverage]
	public class ParamsFactory : IParamsFactory
	{
		/// <summary>
		/// Used only when building SolroZoCardsParams.
		/// </summary>
		readonly ISolroZoCardsFuelKindBindingFactory m_FuelKindBindingFactory;
		readonly ISolroZoCardsDepartmentBindingFactory m_DepartmentBindingFactory;

		public ParamsFactory(ISolroZoCardsFuelKindBindingFactory FuelKindBindingFactory,
			ISolroZoCardsDepartmentBindingFactory DepartmentBindingFactory)
		{
			// Catel's Argument check throws at construction if either factory is null.
			Argument.IsNotNull("FuelKindBindingFactory", FuelKindBindingFactory);
			Argument.IsNotNull("DepartmentBindingFactory", DepartmentBindingFactory);
			m_FuelKindBindingFactory = FuelKindBindingFactory;
			m_DepartmentBindingFactory = DepartmentBindingFactory;
		}

		public IParams Create(TPayModeTypes PayModeType, IPayMode PayMode, IGkPayModeConfigurator GkPayModeConfigurator)
		{
			switch (PayModeType)
			{
				case TPayModeTypes.PMTSimple:
					return new impl.Params.SimpleCashParams();
				case TPayModeTypes.PMTSolroZoCards:
					// The only case that receives the whole pay mode and both factories.
					return new impl.Params.SolroZoCardsParams(PayMode, GkPayModeConfigurator, m_FuelKindBindingFactory, m_DepartmentBindingFactory);
				case TPayModeTypes.PMTLocalCards:
					return new impl.Params.LocalCardsPayModeParams(PayMode.Id, GkPayModeConfigurator);
				case TPayModeTypes.PMTBankCardProcessing:
					return new impl.Params.BankCardProcessingParams(PayMode.Id, GkPayModeConfigurator);
				case TPayModeTypes.PMTLitreFundTerminal_obsolete:
					return new impl.Params.LitreFundTerminalParams(PayMode.Id, GkPayModeConfigurator);
				case TPayModeTypes.PMTFuelBusinessSberbank:
					return new impl.Params.FuelBusinessSberbankParams(PayMode.Id, GkPayModeConfigurator);
				case TPayModeTypes.PMTPetrolPlus:
					return new impl.Params.PetrolPlusParams(PayMode.Id, GkPayModeConfigurator);
				// Unknown and unlisted types return null, so callers must handle a missing params
				// object.
				case TPayModeTypes.PMTUnknown:
					return null;
			}
			return null;
		}
	}
}
