/*
 * Display data for one fuel-price-absent parameter info. It resolves the fuel kind id and the pay
 * mode id into objects through their managers. Each id gets its own mapper, which reports the
 * resolved item, or a null object as fallback, to a setter. The setter stores the item and raises
 * PropertyChanged so bindings refresh. Both mappers are registered as disposables, so they are
 * released with this object.
 */
using Catel;
using CoreCs.BaseTypes;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Problem.Params.Aggregated;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
	public class FuelPriceAbscentData : ParamData
	{
		private ManagerBasedItemMapper<IPayMode, CPayMode> m_PayModeMapper;
		private ManagerBasedItemMapper<IFuelKind, CFuelKind> m_FuelKindMapper;

		public FuelPriceAbscentData(FuelPriceAbscentInfo ParamInfo, IFuelKindsManager FuelKindsManager, IPayModeManager PayModeManager) : base(ParamInfo, FuelKindsManager, PayModeManager)
		{
			// Catel's Argument.IsNotNull throws an ArgumentNullException naming the parameter when
			// a manager is null.
			Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
			Argument.IsNotNull("PayModeManager", PayModeManager);
		}

		/// <summary>
		/// Gives ParamsInfo its concrete type; it is null if the base holds any other info type.
		/// </summary>
		private FuelPriceAbscentInfo FuelPriceAbscentInfo
		{
			get
			{
				return ParamsInfo as FuelPriceAbscentInfo;
			}
		}

		public IFuelKind FuelKind { get; private set; }

		public IPayMode PayMode { get; private set; }

		/// <summary>
		/// Expects the fuel kinds manager at index 0 and the pay mode manager at index 1, the order
		/// in which the constructor passes them to the base.
		/// </summary>
		protected override void InitData(params object[] AdditionalParamsForInit)
		{
			var fuelKindsManager = AdditionalParamsForInit[0] as IFuelKindsManager;	
			var payModeManager = AdditionalParamsForInit[1] as IPayModeManager;
			CreateUserMapper(fuelKindsManager);
			CreateWorkplaceMapper(payModeManager);
		}
		

		/// <summary>
		/// Any earlier fuel kind mapper is destroyed before the new one is built and registered, so
		/// calling this again leaves only one live mapper.
		/// </summary>
		private void CreateUserMapper(IFuelKindsManager FuelKindsManager)
		{
			DestroyDisposable(m_FuelKindMapper);
			// The mapper gets the id to watch, the null-object fallback, the setter it calls with
			// the result, and the manager it looks the id up in.
			m_FuelKindMapper = new ManagerBasedItemMapper<IFuelKind, CFuelKind>(FuelPriceAbscentInfo.FuelKindId, NullFuelKind.Instance, SetFuelKind, FuelKindsManager);
			RegisterDisposable(m_FuelKindMapper);
		}

		private void CreateWorkplaceMapper(IPayModeManager PayModeManager)
		{
			// Same replace-then-register order as the fuel kind mapper, so repeated calls keep
			// only one pay mode mapper.
			DestroyDisposable(m_PayModeMapper);
			m_PayModeMapper = new ManagerBasedItemMapper<IPayMode, CPayMode>(FuelPriceAbscentInfo.PayModeId, NullPayMode.Instance, SetPayMode, PayModeManager);
			RegisterDisposable(m_PayModeMapper);
		}

		private void SetFuelKind(IFuelKind Obj)
		{
			FuelKind = Obj;
			RaisePropertyChanged("FuelKind");
		}

		private void SetPayMode(IPayMode Obj)
		{
			PayMode = Obj;
			RaisePropertyChanged("PayMode");
		}
	}
}
