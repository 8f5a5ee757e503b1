/*
 * Maps CLR entity types to their TypeIds tags, so generic code such as IdAny can find a type's tag
 * from a type parameter. The table is filled once in the static constructor, which the runtime
 * runs before first use. After that, only GetTypeIdByType reads it. Lookup is by exact type, so a
 * subclass of a registered type is not found and gets msr_Undefined.
 */
using System.Collections.Generic;
using LibCoreCli.Types;

namespace CoreCs.BaseTypes {
	internal static class TypeIdsConverter {
		/// <summary>
		/// Keyed by exact System.Type. Several keys share one tag, so the mapping cannot be
		/// reversed into a unique type.
		/// </summary>
		private static readonly Dictionary<System.Type, TypeIds> m_Types;

		/// <summary>
		/// Dictionary.Add throws on a duplicate key. Registering the same type twice makes the
		/// static constructor fail, and the class then throws TypeInitializationException on every
		/// use.
		/// </summary>
		static TypeIdsConverter() {
			m_Types = new Dictionary<System.Type, TypeIds>();

			// Any types
			m_Types.Add(typeof( CAnyDeviceUninitialized ), TypeIds.msr_IdAnyDeviceUninitialized);
			// CAny and CAnyDeviceUninitialized get separate tags, so an IdAny built for one never
			// converts to an Id of the other.
			m_Types.Add(typeof( CAny), TypeIds.msr_IdAnyDevice);
			m_Types.Add(typeof( CMisc), TypeIds.msr_IdMisc);
			m_Types.Add(typeof( CMsgConnector), TypeIds.msr_IdMsgConnector);
			m_Types.Add(typeof ( CJob), TypeIds.msr_IdJob);

			// Any Devices
			m_Types.Add(typeof( CFuelKind), TypeIds.msr_IdFuelKind);
			m_Types.Add(typeof( CFuelTank), TypeIds.msr_IdFuelTank);
			m_Types.Add(typeof( CLevelMeterChannel), TypeIds.msr_IdLmChannel);
			m_Types.Add(typeof( CLevelMeter), TypeIds.msr_IdFuelLevelMeter);
			m_Types.Add(typeof( CPumpChannel), TypeIds.msr_IdPumpChannel);
			m_Types.Add(typeof( CPump), TypeIds.msr_IdFuelPump);
			m_Types.Add(typeof( CNozzle), TypeIds.msr_IdFuelNozzle);
			m_Types.Add(typeof( CFiscalReg), TypeIds.msr_IdFiscalReg);
			m_Types.Add(typeof( CTradeDisplay), TypeIds.msr_IdTradeDisplay);
			m_Types.Add(typeof( CScanner), TypeIds.msr_IdScanner);
			m_Types.Add(typeof( CBarcodeCollector), TypeIds.msr_IdBarcodeCollector);
			m_Types.Add(typeof( CCardReader), TypeIds.msr_IdCardReader);
			m_Types.Add(typeof( CBankCardTerminal), TypeIds.msr_IdBankCardTerminal);
			m_Types.Add(typeof( CBillAcceptor), TypeIds.msr_IdBillAcceptor);
			m_Types.Add(typeof( CPinPad), TypeIds.msr_IdPinPad);
			m_Types.Add(typeof( CTsTerminal), TypeIds.msr_IdTsTerminal);
			m_Types.Add(typeof( CUnitController), TypeIds.msr_IdUnitController);

			m_Types.Add(typeof( CPayMode), TypeIds.msr_IdPayMode);
			m_Types.Add(typeof( CPayModeToken), TypeIds.msr_IdPayModeToken);
			m_Types.Add(typeof( CDiscount), TypeIds.msr_IdDiscount);
			m_Types.Add(typeof( CDepartment), TypeIds.msr_IdDepartment);
			m_Types.Add(typeof( CDepartmentCfg), TypeIds.msr_IdDepartmentObj);
			m_Types.Add(typeof( CGoods), TypeIds.msr_IdGoods);
			m_Types.Add(typeof( CBasket), TypeIds.msr_IdBasket);
			m_Types.Add(typeof( CPurchase), TypeIds.msr_IdPurchase);
			m_Types.Add(typeof( CPaymentSource), TypeIds.msr_IdPaymentSource);
			m_Types.Add(typeof( CPaymentIncome), TypeIds.msr_IdActivePayment);
			m_Types.Add(typeof( CCheque), TypeIds.msr_IdCheque);
			m_Types.Add(typeof( CDocument), TypeIds.msr_IdGkDocument);
			m_Types.Add(typeof( CLocalCardsGroup), TypeIds.msr_IdLocalCardGroup);
			m_Types.Add(typeof( CLocalCard), TypeIds.msr_IdLocalCard);
			m_Types.Add(typeof( CReport), TypeIds.msr_IdReport);
			m_Types.Add(typeof( CReportForm), TypeIds.msr_IdReportForm);
			m_Types.Add(typeof( CShift), TypeIds.msr_IdShift);
			m_Types.Add(typeof( CGkArchive), TypeIds.msr_IdGkArchive);

			m_Types.Add(typeof( CUserInterface), TypeIds.msr_IdUserInterface);
			m_Types.Add(typeof( CConfigurator), TypeIds.msr_IdConfigurator);
			m_Types.Add(typeof( CAccessManager), TypeIds.msr_IdAccessManager);
			m_Types.Add(typeof( CSalesManager), TypeIds.msr_IdSalesManager);
			m_Types.Add(typeof( CDBase), TypeIds.msr_IdDBase);
			m_Types.Add(typeof( CGkGate), TypeIds.msr_IdGkGate);

			m_Types.Add(typeof( CComputer), TypeIds.msr_IdComputer);
			m_Types.Add(typeof( CModule), TypeIds.msr_IdModule);
			m_Types.Add(typeof( CWorkPlace), TypeIds.msr_IdWorkPlace);
			m_Types.Add(typeof( CGkTerminal), TypeIds.msr_IdGkTerminal);
			m_Types.Add(typeof( CAccessRole), TypeIds.msr_IdAccessRole);
			// CUser maps to msr_IdUserActual, whose name does not follow the type name, so look
			// tags up here rather than inferring them from names.
			m_Types.Add(typeof( CUser), TypeIds.msr_IdUserActual);
			m_Types.Add(typeof( CUserToken), TypeIds.msr_IdUserToken);
			m_Types.Add(typeof( CTestDevice), TypeIds.msr_IdTestDevice);

			m_Types.Add(typeof( COfficeGood), TypeIds.msr_IdOfficeGood);
			m_Types.Add(typeof( COfficeDepartment), TypeIds.msr_IdOfficeDepartment);
			m_Types.Add(typeof( COfficeMeasureUnit), TypeIds.msr_IdOfficeMeasureUnit);
			m_Types.Add(typeof( COfficeCountry), TypeIds.msr_IdOfficeCountry);
			m_Types.Add(typeof( COfficeStore), TypeIds.msr_IdOfficeStore);
			m_Types.Add(typeof( COfficeWarehouse), TypeIds.msr_IdOfficeWarehouse);
			m_Types.Add(typeof( COfficeSupplier), TypeIds.msr_IdOfficeSupplier);
			m_Types.Add(typeof( COfficeGoodsNode), TypeIds.msr_IdGoodsNode);

			// CBindingTree and CStation share msr_IdMisc with CMisc, so an IdAny with that tag
			// converts through To<T> into an Id of any of the three.
			m_Types.Add(typeof(CBindingTree), TypeIds.msr_IdMisc);
			m_Types.Add(typeof(CStation), TypeIds.msr_IdMisc);
		}

		/// <summary>
		/// Returns msr_Undefined for any type not added above, including interfaces and subclasses
		/// passed as the type argument.
		/// </summary>
		public static TypeIds GetTypeIdByType<T>() {
			var type = typeof( T );
			// ContainsKey followed by the indexer does two lookups. The table never changes after
			// construction, so no entry can vanish between them.
			if( !m_Types.ContainsKey( type ) )
				return TypeIds.msr_Undefined;
			return m_Types[type];
		}
	}
}
