/*
 * Shows which fuel tank a tank-difference problem concerns. A mapper built from the params'
 * FuelTankId and the tanks manager calls back with a tank, and the callback stores its Num in the
 * bindable FuelTankNum property.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using Catel.Data;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Problem.Params;

namespace ObraLix.ViewModels.Pos.Problem.Params
{
public class ProblemFuelTanksDiffParamsViewModel :
	GkViewModelBase
{
	private ManagerBasedItemMapper<IFuelTank, CFuelTank> m_FuelTankMapper;
	
	public ProblemFuelTanksDiffParamsViewModel(IProblemFuelTanksDiffParams ProblemFuelTanksDiffParams, IFuelTanksManager FuelTanksManager)
	{
		Catel.Argument.IsNotNull("ProblemFuelTanksDiffParams", ProblemFuelTanksDiffParams);
		Catel.Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
		// NullFuelTank.Instance is given as the fallback. The lambda is the sole writer of
		// FuelTankNum, since its setter is private.
		m_FuelTankMapper =
			new ManagerBasedItemMapper<IFuelTank, CFuelTank> (
				ProblemFuelTanksDiffParams.FuelTankId,
				NullFuelTank.Instance,
				(FuelTank) => { FuelTankNum = FuelTank.Num; }, 
				FuelTanksManager
			);
		// The mapper is disposed together with the view model.
		RegisterDisposable(m_FuelTankMapper);
	}
	
	public IValue<Num<CFuelTank>> FuelTankNum
	{
		get { return GetValue<IValue<Num<CFuelTank>>>(FuelTankNumProperty); }
		private set { SetValue(FuelTankNumProperty, value); }
	}
	public static readonly PropertyData FuelTankNumProperty = RegisterProperty("FuelTankNum", typeof(IValue<Num<CFuelTank>>));
}

}
