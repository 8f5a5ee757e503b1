/*
 * Holds the Zendator settings of one fuel pump: two unsigned divisors for current data, five bools
 * and a version choice. Setters reject null with WrongArg and pass the value with Id to the
 * configurator. SetVersion does not send the enum; it turns it into the single bool the
 * configurator stores. UpdateImpl reads all eight stored values back and then derives Version from
 * the raw m_IsVersion886 flag, so the enum and the bool are two views of one stored setting.
 */
namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params {
	using System;
	using System.Collections.Generic;

	using CoreCli;
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using VelveTo.Configurator;
	using ObraLix.Models.Configuration.FuelPump.Params;

	public class ZendatorParams: ParamsBase, IZendatorParams {

		#region Constructors

		public ZendatorParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator) : base(PumpId, GkPumpConfigurator) {

		}

		#endregion

		#region IZendatorParams Members

		public IValidatableValue<uint?> CurDataMoneyDivisor {
			get { return m_CurDataMoneyDivisor; }
		}

		private readonly ValidatableValue<uint?> m_CurDataMoneyDivisor = new ValidatableValue<uint?>();

		public IValidatableValue<uint?> CurDataVolumeDivisor {
			get { return m_CurDataVolumeDivisor; }
		}

		private readonly ValidatableValue<uint?> m_CurDataVolumeDivisor = new ValidatableValue<uint?>();

		public IValidatableValue<bool?> IsCurDataInMoney {
			get { return m_IsCurDataInMoney; }
		}

		private readonly ValidatableValue<bool?> m_IsCurDataInMoney = new ValidatableValue<bool?>();

		public IValidatableValue<bool?> IsIgnoreNozzle {
			get { return m_IsIgnoreNozzle; }
		}

		private readonly ValidatableValue<bool?> m_IsIgnoreNozzle = new ValidatableValue<bool?>();

		public IValidatableValue<bool?> IsIgnoreFinalSum {
			get { return m_IsIgnoreFinalSum; }
		}

		private readonly ValidatableValue<bool?> m_IsIgnoreFinalSum = new ValidatableValue<bool?>();

		public IValidatableValue<bool?> IsDontGetTotalsInBState {
			get { return m_IsDontGetTotalsInBState; }
		}

		private readonly ValidatableValue<bool?> m_IsDontGetTotalsInBState = new ValidatableValue<bool?>();

		public IValidatableValue<bool?> IsDontGetTotalsInCState {
			get { return m_IsDontGetTotalsInCState; }
		}

		private readonly ValidatableValue<bool?> m_IsDontGetTotalsInCState = new ValidatableValue<bool?>();

		/// <summary>
		/// Raw flag read from the pump. It has no public property and serves only as the source for
		/// m_Version in UpdateImpl.
		/// </summary>
		private readonly ValidatableValue<bool?> m_IsVersion886 = new ValidatableValue<bool?>();

		/// <summary>
		/// Exposes the version as an enum built from m_IsVersion886 rather than read directly from
		/// the pump.
		/// </summary>
		public IValidatableValue<TZendatorVersion?> Version {
			get { return m_Version; }
		}

		private readonly ValidatableValue<TZendatorVersion?> m_Version = new ValidatableValue<TZendatorVersion?>();

		/// <summary>
		/// A divisor of zero is passed on as is; only null is rejected here.
		/// </summary>
		public CoreCli.Result SetCurDataMoneyDivisor(uint? CurDataMoneyDivisor) {
			if(!CurDataMoneyDivisor.HasValue) {
				return ResCode.WrongArg;
			}

			return m_GkPumpConfigurator.ZendatorSetCurDataMoneyDivisor(Id, CurDataMoneyDivisor.Value);
		}

		public CoreCli.Result SetCurDataVolumeDivisor(uint? CurDataVolumeDivisor) {
			if(!CurDataVolumeDivisor.HasValue) {
				return ResCode.WrongArg;
			}

			return m_GkPumpConfigurator.ZendatorSetCurDataVolumeDivisor(Id, CurDataVolumeDivisor.Value);
		}

		public CoreCli.Result SetIsCurDataInMoney(bool? IsCurDataInMoney) {
			if(!IsCurDataInMoney.HasValue) {
				return ResCode.WrongArg;
			}

			return m_GkPumpConfigurator.ZendatorSetIsCurDataInMoney(Id, IsCurDataInMoney.Value);
		}

		public CoreCli.Result SetIsIgnoreNozzle(bool? IsIgnoreNozzle) {
			if(!IsIgnoreNozzle.HasValue) {
				return ResCode.WrongArg;
			}

			return m_GkPumpConfigurator.ZendatorSetIsIgnoreNozzle(Id, IsIgnoreNozzle.Value);
		}

		public CoreCli.Result SetIsIgnoreFinalSum(bool? IsIgnoreFinalSum) {
			if(!IsIgnoreFinalSum.HasValue) {
				return ResCode.WrongArg;
			}

			return m_GkPumpConfigurator.ZendatorSetIsIgnoreFinalSum(Id, IsIgnoreFinalSum.Value);
		}

		public CoreCli.Result SetIsDontGetTotalsInBState(bool? IsDontGetTotalsInBState) {
			if(!IsDontGetTotalsInBState.HasValue) {
				return ResCode.WrongArg;
			}

			return m_GkPumpConfigurator.ZendatorSetIsDontGetTotalsInBState(Id, IsDontGetTotalsInBState.Value);
		}

		public CoreCli.Result SetIsDontGetTotalsInCState(bool? IsDontGetTotalsInCState) {
			if(!IsDontGetTotalsInCState.HasValue) {
				return ResCode.WrongArg;
			}

			return m_GkPumpConfigurator.ZendatorSetIsDontGetTotalsInCState(Id, IsDontGetTotalsInCState.Value);
		}

		/// <summary>
		/// Maps the enum to the stored bool: Ver890 sends true and any other value sends false, so
		/// a later UpdateImpl reports the same choice back.
		/// </summary>
		public CoreCli.Result SetVersion(TZendatorVersion? Version) {
			if(!Version.HasValue) {
				return ResCode.WrongArg;
			}

			return m_GkPumpConfigurator.ZendatorSetIsVersion886(
				Id, Version.Value == TZendatorVersion.Ver890);
		}

		#endregion

		#region ParamsBase Members

		protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource) {
			// A non-pump item, or one without a Zendator block, ends the update with all fields
			// unchanged, Version included.
			IGkFuelPump gkfp = ItemSource.FetchItem(Id) as IGkFuelPump;
			if(gkfp == null) {
				return;
			}

			IGkZendatorParams gkgb = gkfp.GetZendatorParams();
			if(gkgb == null) {
				return;
			}

			gkgb.GetCurDataMoneyDivisor(m_CurDataMoneyDivisor);
			gkgb.GetCurDataVolumeDivisor(m_CurDataVolumeDivisor);
			gkgb.GetIsCurDataInMoney(m_IsCurDataInMoney);
			gkgb.GetIsIgnoreNozzle(m_IsIgnoreNozzle);
			gkgb.GetIsIgnoreFinalSum(m_IsIgnoreFinalSum);
			gkgb.GetIsDontGetTotalsInBState(m_IsDontGetTotalsInBState);
			gkgb.GetIsDontGetTotalsInCState(m_IsDontGetTotalsInCState);
			// This read has to come before m_Version is rebuilt below; otherwise Version would
			// reflect the previous flag.
			gkgb.GetIsVersion886(m_IsVersion886);

			// Only a flag of exactly true gives Ver890, while false and null both give NotVer890.
			// For example, a stored true yields Ver890, and an unread or false flag yields
			// NotVer890. The edit, view, edited and validation state are copied from the flag, so
			// Version carries the same state as its source.
			m_Version.UpdateValue(
				m_IsVersion886.Value == true ? TZendatorVersion.Ver890 : TZendatorVersion.NotVer890,
				m_IsVersion886.CanEdit,
				m_IsVersion886.CanView,
				m_IsVersion886.IsEdited,
				m_IsVersion886.ValidationResult);
		}

		/// <summary>
		/// Returns a fresh array holding the two divisors and the five flags.
		/// </summary>
		public override IEnumerable<IValidatable> GetValidators() {
			return new IValidatable[] {
				m_CurDataMoneyDivisor,
				m_CurDataVolumeDivisor,
				m_IsCurDataInMoney,
				m_IsIgnoreNozzle,
				m_IsIgnoreFinalSum,
				m_IsDontGetTotalsInBState,
				m_IsDontGetTotalsInCState
			};
		}
		#endregion
	}
}
