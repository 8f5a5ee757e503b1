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
		readonly ISolroZoCardsFuelKindBindingFactory m_FuelKindBindingFactory;
		readonly ISolroZoCardsDepartmentBindingFactory m_DepartmentBindingFactory;

		public ParamsFactory(ISolroZoCardsFuelKindBindingFactory FuelKindBindingFactory,
			ISolroZoCardsDepartmentBindingFactory DepartmentBindingFactory)
		{
			Argument.IsNotNull("FuelKindBindingFactory", FuelKindBindingFactory);
			Argument.IsNotNull("DepartmentBindingFactory", DepartmentBindingFactory);
			m_FuelKindBindingFactory = FuelKindBindingFactory;
			m_DepartmentBindingFactory = DepartmentBindingFactory;
		}

		public IParams Create(TPayModeTypes PayModeType, IPayMode PayMode, IGkPayModeConfigurator GkPayModeConfigurator)
		{
			switch (PayModeType)
			{
				case TPayModeTypes.SimpleCash:
					return new impl.Params.SimpleCashParams();
				case TPayModeTypes.SolroZoCards:
					return new impl.Params.SolroZoCardsParams(PayMode, GkPayModeConfigurator, m_FuelKindBindingFactory, m_DepartmentBindingFactory);
				case TPayModeTypes.LocalCards:
					return new impl.Params.LocalCardsPayModeParams(PayMode.Id, GkPayModeConfigurator);
				case TPayModeTypes.BankCardProcessing:
					return new impl.Params.BankCardProcessingParams(PayMode.Id, GkPayModeConfigurator);
				case TPayModeTypes.LitreFundTerminal:
					return new impl.Params.LitreFundTerminalParams(PayMode.Id, GkPayModeConfigurator);
				case TPayModeTypes.FuelBusinessSberbank:
					return new impl.Params.FuelBusinessSberbankParams(PayMode.Id, GkPayModeConfigurator);
				case TPayModeTypes.PetrolPlus:
					return new impl.Params.PetrolPlusParams(PayMode.Id, GkPayModeConfigurator);
				case TPayModeTypes.None:
					return null;
			}
			return null;
		}
	}
}
