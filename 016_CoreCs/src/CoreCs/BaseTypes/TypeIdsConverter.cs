using System.Collections.Generic;
using LibCoreCli.Types;

namespace CoreCs.BaseTypes {
	internal static class TypeIdsConverter {
		private static readonly Dictionary<System.Type, TypeIds> m_Types;

		static TypeIdsConverter() {
			m_Types = new Dictionary<System.Type, TypeIds>();

			// Any types
			m_Types.Add(typeof( CAnyDeviceUninitialized ), TypeIds.CAnyDeviceUninitialized);
			m_Types.Add(typeof( CAny), TypeIds.CAny);
			m_Types.Add(typeof( CMisc), TypeIds.CMisc);
			m_Types.Add(typeof( CMsgConnector), TypeIds.CMsgConnector);
			m_Types.Add(typeof ( CJob), TypeIds.CJob);

			// Any Devices
			m_Types.Add(typeof( CFuelKind), TypeIds.CFuelKind);
			m_Types.Add(typeof( CFuelTank), TypeIds.CFuelTank);
			m_Types.Add(typeof( CLevelMeterChannel), TypeIds.CLevelMeterChannel);
			m_Types.Add(typeof( CLevelMeter), TypeIds.CLevelMeter);
			m_Types.Add(typeof( CPumpChannel), TypeIds.CPumpChannel);
			m_Types.Add(typeof( CPump), TypeIds.CPump);
			m_Types.Add(typeof( CNozzle), TypeIds.CNozzle);
			m_Types.Add(typeof( CFiscalReg), TypeIds.CFiscalReg);
			m_Types.Add(typeof( CTradeDisplay), TypeIds.CTradeDisplay);
			m_Types.Add(typeof( CScanner), TypeIds.CScanner);
			m_Types.Add(typeof( CBarcodeCollector), TypeIds.CBarcodeCollector);
			m_Types.Add(typeof( CCardReader), TypeIds.CCardReader);
			m_Types.Add(typeof( CBankCardTerminal), TypeIds.CBankCardTerminal);
			m_Types.Add(typeof( CBillAcceptor), TypeIds.CBillAcceptor);
			m_Types.Add(typeof( CPinPad), TypeIds.CPinPad);
			m_Types.Add(typeof( CTsTerminal), TypeIds.CTsTerminal);
			m_Types.Add(typeof( CUnitController), TypeIds.CUnitController);

			m_Types.Add(typeof( CPayMode), TypeIds.CPayMode);
			m_Types.Add(typeof( CPayModeToken), TypeIds.CPayModeToken);
			m_Types.Add(typeof( CDiscount), TypeIds.CDiscount);
			m_Types.Add(typeof( CDepartment), TypeIds.CDepartment);
			m_Types.Add(typeof( CDepartmentCfg), TypeIds.CDepartmentCfg);
			m_Types.Add(typeof( CGoods), TypeIds.CGoods);
			m_Types.Add(typeof( CBasket), TypeIds.CBasket);
			m_Types.Add(typeof( CPurchase), TypeIds.CPurchase);
			m_Types.Add(typeof( CPaymentSource), TypeIds.CPaymentSource);
			m_Types.Add(typeof( CPaymentIncome), TypeIds.CPaymentIncome);
			m_Types.Add(typeof( CCheque), TypeIds.CCheque);
			m_Types.Add(typeof( CDocument), TypeIds.CDocument);
			m_Types.Add(typeof( CLocalCardsGroup), TypeIds.CLocalCardsGroup);
			m_Types.Add(typeof( CLocalCard), TypeIds.CLocalCard);
			m_Types.Add(typeof( CReport), TypeIds.CReport);
			m_Types.Add(typeof( CReportForm), TypeIds.CReportForm);
			m_Types.Add(typeof( CShift), TypeIds.CShift);
			m_Types.Add(typeof( CGkArchive), TypeIds.CGkArchive);

			m_Types.Add(typeof( CUserInterface), TypeIds.CUserInterface);
			m_Types.Add(typeof( CConfigurator), TypeIds.CConfigurator);
			m_Types.Add(typeof( CAccessManager), TypeIds.CAccessManager);
			m_Types.Add(typeof( CSalesManager), TypeIds.CSalesManager);
			m_Types.Add(typeof( CDBase), TypeIds.CDBase);
			m_Types.Add(typeof( CGkGate), TypeIds.CGkGate);

			m_Types.Add(typeof( CComputer), TypeIds.CComputer);
			m_Types.Add(typeof( CModule), TypeIds.CModule);
			m_Types.Add(typeof( CWorkPlace), TypeIds.CWorkPlace);
			m_Types.Add(typeof( CGkTerminal), TypeIds.CGkTerminal);
			m_Types.Add(typeof( CAccessRole), TypeIds.CAccessRole);
			m_Types.Add(typeof( CUser), TypeIds.CUser);
			m_Types.Add(typeof( CUserToken), TypeIds.CUserToken);
			m_Types.Add(typeof( CTestDevice), TypeIds.CTestDevice);

			m_Types.Add(typeof( COfficeGood), TypeIds.COfficeGood);
			m_Types.Add(typeof( COfficeDepartment), TypeIds.COfficeDepartment);
			m_Types.Add(typeof( COfficeMeasureUnit), TypeIds.COfficeMeasureUnit);
			m_Types.Add(typeof( COfficeCountry), TypeIds.COfficeCountry);
			m_Types.Add(typeof( COfficeStore), TypeIds.COfficeStore);
			m_Types.Add(typeof( COfficeWarehouse), TypeIds.COfficeWarehouse);
			m_Types.Add(typeof( COfficeSupplier), TypeIds.COfficeSupplier);
			m_Types.Add(typeof( COfficeGoodsNode), TypeIds.COfficeGoodsNode);

			m_Types.Add(typeof(CBindingTree), TypeIds.CMisc);
			m_Types.Add(typeof(CStation), TypeIds.CMisc);
		}

		public static TypeIds GetTypeIdByType<T>() {
			var type = typeof( T );
			if( !m_Types.ContainsKey( type ) )
				return TypeIds.Undefined;
			return m_Types[type];
		}
	}
}
