/*
 * Holds the one Jinxing COM setting of a fuel pump, a density. SetDensity rejects null with
 * WrongArg and otherwise forwards the unsigned value with Id to the configurator. UpdateImpl reads
 * the current density back into m_Density from the pump's Jinxing COM parameter block.
 */
namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params {
	using System;
	using System.Collections.Generic;

	using CoreCli;
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using VelveTo.Configurator;
	using ObraLix.Models.Configuration.FuelPump.Params;

	public class JinxingComParams: ParamsBase, IJinxingComParams {

		#region Constructors

		public JinxingComParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator) : base(PumpId, GkPumpConfigurator) {

		}

		#endregion

		#region IJinxingComParams Members

		public IValidatableValue<UInt32?> Density {
			get { return m_Density; }
		}

		public CoreCli.Result SetDensity(UInt32? Density) {
			if(!Density.HasValue) {
				return ResCode.WrongArg;
			}

			return m_GkPumpConfigurator.JinxingComSetDensity(Id, Density.Value);
		}

		#endregion

		#region ParamsBase Members

		/// <summary>
		/// Returns without changing m_Density when the item is not an IGkFuelPump or has no Jinxing
		/// COM block.
		/// </summary>
		protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource) {
			IGkFuelPump gkfp = ItemSource.FetchItem(Id) as IGkFuelPump;
			if(gkfp == null) {
				return;
			}

			IGkJinxingComParams gkJx_Com = gkfp.GetJinxingComParams();
			if(gkJx_Com == null) {
				return;
			}

			gkJx_Com.GetDensity(m_Density);
		}

		/// <summary>
		/// The density is the only value reported for validation.
		/// </summary>
		public override IEnumerable<IValidatable> GetValidators() {
			return new IValidatable[] {
				m_Density
			};
		}
		#endregion

		private readonly ValidatableValue<UInt32?> m_Density = new ValidatableValue<uint?>();
	}
}
