/*
 * Holds two KwangShin flags of a fuel pump, send price and send order doze, as validatable values.
 * Each setter returns WrongArg for null and otherwise passes the bool with Id to its own
 * configurator call. The local fields change only when UpdateImpl copies both flags back from the
 * pump's KwangShin parameter block.
 */
namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params {
	using System.Collections.Generic;

	using CoreCli;
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using VelveTo.Configurator;
	using ObraLix.Models.Configuration.FuelPump.Params;

	public class KwangShinParams: ParamsBase, IKwangShinParams {

		#region Constructors

		public KwangShinParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator) : base(PumpId, GkPumpConfigurator) {

		}

		#endregion

		#region IKwangShinParams Members

		public IValidatableValue<bool?> IsSendPrice {
			get { return m_IsSendPrice; }
		}

		public CoreCli.Result SetIsSendPrice(bool? IsSendPrice) {
			if(!IsSendPrice.HasValue) {
				return ResCode.WrongArg;
			}

			return m_GkPumpConfigurator.KwangShinSetIsSendPrice(Id, IsSendPrice.Value);
		}

		public IValidatableValue<bool?> IsSendOrderDoze {
			get { return m_IsSendOrderDoze; }
		}

		/// <summary>
		/// Follows the same null rule as SetIsSendPrice. The two flags go through separate
		/// configurator calls, so setting both needs two calls, each with its own result.
		/// </summary>
		public CoreCli.Result SetIsSendOrderDoze(bool? IsSendOrderDoze) {
			if(!IsSendOrderDoze.HasValue) {
				return ResCode.WrongArg;
			}

			return m_GkPumpConfigurator.KwangShinSetIsSendOrderDoze(Id, IsSendOrderDoze.Value);
		}

		#endregion

		#region ParamsBase Members

		/// <summary>
		/// If the item is not an IGkFuelPump or has no KwangShin block, neither flag is refreshed.
		/// </summary>
		protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource) {
			IGkFuelPump gkfp = ItemSource.FetchItem(Id) as IGkFuelPump;
			if(gkfp == null) {
				return;
			}

			IGkKwangShinParams gkKw = gkfp.GetKwangShinParams();
			if(gkKw == null) {
				return;
			}

			gkKw.GetIsSendPrice(m_IsSendPrice);
			gkKw.GetIsSendOrderDoze(m_IsSendOrderDoze);
		}

		/// <summary>
		/// Returns both flags in a fresh array.
		/// </summary>
		public override IEnumerable<IValidatable> GetValidators() {
			return new IValidatable[] {
				m_IsSendPrice,
				m_IsSendOrderDoze
			};
		}
		#endregion

		private readonly ValidatableValue<bool?> m_IsSendPrice = new ValidatableValue<bool?>();
		private readonly ValidatableValue<bool?> m_IsSendOrderDoze = new ValidatableValue<bool?>();
	}
}
