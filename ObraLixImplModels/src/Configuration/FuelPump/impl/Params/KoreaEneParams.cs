/*
 * Holds the single seven-digit-display flag of a fuel pump. SetIsSevenDigitsDisplay rejects null
 * with WrongArg and forwards a real bool with Id to the configurator. UpdateImpl refreshes
 * m_IsSevenDigitsDisplay from the pump's KoreaEne parameter block.
 */
namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params {
	using System.Collections.Generic;

	using CoreCli;
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using VelveTo.Configurator;
	using ObraLix.Models.Configuration.FuelPump.Params;

	public class KoreaEneParams: ParamsBase, IKoreaEneParams {

		#region Constructors

		public KoreaEneParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator) : base(PumpId, GkPumpConfigurator) {

		}

		#endregion

		#region IKoreaEneParams Members

		public IValidatableValue<bool?> IsSevenDigitsDisplay {
			get { return m_IsSevenDigitsDisplay; }
		}

		public CoreCli.Result SetIsSevenDigitsDisplay(bool? IsSevenDigitsDisplay) {
			if(!IsSevenDigitsDisplay.HasValue) {
				return ResCode.WrongArg;
			}

			return m_GkPumpConfigurator.KoreaEneSetIsSevenDigitsDisplay(Id, IsSevenDigitsDisplay.Value);
		}

		#endregion

		#region ParamsBase Members

		/// <summary>
		/// Two guards can stop the update: the item must cast to IGkFuelPump, and it must expose a
		/// KoreaEne block. If either fails, the cached flag keeps its last state.
		/// </summary>
		protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource) {
			IGkFuelPump gkfp = ItemSource.FetchItem(Id) as IGkFuelPump;
			if(gkfp == null) {
				return;
			}

			IGkKoreaEneParams gkKor = gkfp.GetKoreaEneParams();
			if(gkKor == null) {
				return;
			}

			gkKor.GetIsSevenDigitsDisplay(m_IsSevenDigitsDisplay);
		}

		/// <summary>
		/// The flag is the only validator reported.
		/// </summary>
		public override IEnumerable<IValidatable> GetValidators() {
			return new IValidatable[] {
				m_IsSevenDigitsDisplay
			};
		}
		#endregion

		private readonly ValidatableValue<bool?> m_IsSevenDigitsDisplay = new ValidatableValue<bool?>();
	}
}
