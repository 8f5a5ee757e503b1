/*
 * Wraps one fiscal register model as a list row. The constructor stores the register as the Catel
 * model. Catel's ViewModelToModel mapping fills Id from the model's own Id. The other read-only
 * properties hand back the register's own value objects on each access, so the row shows the
 * register's current state and keeps none of its own.
 */
namespace ObraLix.ViewModels.Pos.FiscalRegs
{
	using System;

	using Catel.Data;
	using Catel.MVVM;

	using CoreCli;

	using CoreCs.BaseTypes;
	using CoreCs.Units.common.v2.concrete;
	using CoreCs.Values.common.Value;

	using VelveTo.SalesManager.FiscalRegManager;

	using ObraLix.Models.Pos.FiscalReg;

	public class FiscalRegListItemViewModel : GkViewModelBase
	{
		/// <summary>
		/// These Catel registrations back FiscalRegistry and Id. The names passed here must match
		/// the names used in the ViewModelToModel attribute.
		/// </summary>
		public static readonly PropertyData FiscalRegistryProperty = RegisterProperty("FiscalRegistry", typeof(IFiscalReg));
		public static readonly PropertyData IdProperty = RegisterProperty("Id", typeof(Id<CFiscalReg>));

		[ViewModelToModel("FiscalRegistry", "Id")]
		// ReSharper disable once UnusedAutoPropertyAccessor.Local
		// ReSharper disable once MemberCanBePrivate.Local
		public Id<CFiscalReg> Id
		{
			get { return GetValue<Id<CFiscalReg>>(IdProperty); }
		}

		public IValue<Num<CFiscalReg>> Num
		{
			get { return FiscalRegistry.Num; }
		}

		public IValue<string> SerialNumber
		{
			get { return FiscalRegistry.SerialNumber; }
		}

		public IValue<DateTime?> ShiftOpenTime
		{
			get { return FiscalRegistry.ShiftOpenTime; }
		}

		public IValue<FiscalRegStates?> FrStatus
		{
			get { return FiscalRegistry.FrStatus; }
		}

		public IValue<Result?> CurrentState
		{
			get { return FiscalRegistry.CurrentState; }
		}

		public ISum TotalCash
		{
			get { return FiscalRegistry.SumTotalCash; }
		}

		#region Model

		[Model]
		private IFiscalReg FiscalRegistry
		{
			get { return GetValue<IFiscalReg>(FiscalRegistryProperty); }
			set { SetValue(FiscalRegistryProperty, value); }
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Catel.Argument.IsNotNull throws ArgumentNullException for a null register, and every
		/// forwarding property dereferences it.
		/// </summary>
		public FiscalRegListItemViewModel(IFiscalReg FiscalRegistry)
		{
			Catel.Argument.IsNotNull("FiscalRegistry", FiscalRegistry);
			this.FiscalRegistry = FiscalRegistry;
		}

		#endregion Constructors
	}
}
