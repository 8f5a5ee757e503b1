// Members of CUserPermissionsManagerCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using VelveTo.SalesManager.UserPermissionsManager;

namespace VelveTo.SalesManager.UserPermissionsManager.impl
{
	unsafe partial class CUserPermissionsManagerCli
	{
		public virtual unsafe Result CanUserEditFuelDecomes(LibCoreCli.IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesFuelStateUserCanUserEditFuelDecomes(m_SalesFuelManagerCli.GetFuelState())));
		}

		public virtual unsafe Result CanUserEditFuelIncomes(LibCoreCli.IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesFuelStateUserCanUserEditFuelIncomes(m_SalesFuelManagerCli.GetFuelState())));
		}

		public virtual unsafe Result CanUserEditPumpCounters(LibCoreCli.IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesFuelStateUserCanUserEditPumpCounters(m_SalesFuelManagerCli.GetFuelState())));
		}

		public virtual unsafe Result CanUserEditTankData(LibCoreCli.IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesFuelStateUserCanUserEditTankData(m_SalesFuelManagerCli.GetFuelState())));
		}

		public virtual unsafe Result CanUserViewFuelDecomes(LibCoreCli.IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesFuelStateUserCanUserViewFuelDecomes(m_SalesFuelManagerCli.GetFuelState())));
		}

		public virtual unsafe Result CanUserViewFuelIncomes(LibCoreCli.IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesFuelStateUserCanUserViewFuelIncomes(m_SalesFuelManagerCli.GetFuelState())));
		}

		public virtual unsafe Result CanUserViewPumpCounters(LibCoreCli.IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesFuelStateUserCanUserViewPumpCounters(m_SalesFuelManagerCli.GetFuelState())));
		}

		public virtual unsafe Result CanUserViewTankData(LibCoreCli.IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesFuelStateUserCanUserViewTankData(m_SalesFuelManagerCli.GetFuelState())));
		}
		public void Dispose()
		{
			m_SalesFuelManagerCli = null;
		}
	}
}
