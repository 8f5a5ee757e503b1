/*
 * Holds the Iskra-specific settings of one fuel pump as six validatable values and writes changes
 * through the configurator. Each SetX method rejects a null argument with ResCode.WrongArg.
 * Otherwise it forwards the plain value, keyed by Id, to the matching Iskra setter on
 * m_GkPumpConfigurator, without touching the local field. The fields change only in UpdateImpl,
 * which reads them back from the pump's Iskra parameter block. So a value that has been set shows
 * up locally only after the next update.
 */
namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params {
	using System.Collections.Generic;

	using CoreCli;
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using VelveTo.Configurator;
	using ObraLix.Models.Configuration.FuelPump.Params;

	public class IskraParams: ParamsBase, IIskraParams {

		#region Constructors

		public IskraParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator) : base(PumpId, GkPumpConfigurator) {

		}

		#endregion

		#region IIskraParams Members

		public IValidatableValue<bool?> IsInverseNozzle {
			get { return m_IsInverseNozzle; }
		}

		public CoreCli.Result SetIsInverseNozzle(bool? IsInverseNozzle) {
			// A null value means there is nothing to write, so the call fails with WrongArg before
			// the configurator is reached; the same rule holds for every setter below.
			if(!IsInverseNozzle.HasValue) {
				return ResCode.WrongArg;
			}

			return m_GkPumpConfigurator.IskraSetIsInverseNozzle(Id, IsInverseNozzle.Value);
		}

		public IValidatableValue<TIskraProtocols?> Protocol {
			get { return m_Protocol; }
		}

		public CoreCli.Result SetProtocol(
			TIskraProtocols? Protocol) {
			if(!Protocol.HasValue) {
				return ResCode.WrongArg;
			}

			return m_GkPumpConfigurator.IskraSetProtocol(
				Id, Protocol.Value);
		}

		public IValidatableValue<TIskraRounding?> Rounding {
			get { return m_Rounding; }
		}

		public CoreCli.Result SetRounding(
			TIskraRounding? Rounding) {
			if(!Rounding.HasValue) {
				return ResCode.WrongArg;
			}

			return m_GkPumpConfigurator.IskraSetRounding(
				Id, Rounding.Value);
		}

		public IValidatableValue<bool?> IsReverseCountdown {
			get { return m_IsReverseCountdown; }
		}

		public CoreCli.Result SetIsReverseCountdown(bool? IsReverseCountdown) {
			if(!IsReverseCountdown.HasValue) {
				return ResCode.WrongArg;
			}

			return m_GkPumpConfigurator.IskraSetIsReverseCountdown(Id, IsReverseCountdown.Value);
		}

		public IValidatableValue<bool?> IsResumePossible {
			get { return m_IsResumePossible; }
		}

		public CoreCli.Result SetIsResumePossible(bool? IsResumePossible) {
			if(!IsResumePossible.HasValue) {
				return ResCode.WrongArg;
			}

			return m_GkPumpConfigurator.IskraSetIsResumePossible(Id, IsResumePossible.Value);
		}

		public IValidatableValue<bool?> IsNoCountersQuery {
			get { return m_IsNoCountersQuery; }
		}

		public CoreCli.Result SetIsNoCountersQuery(bool? IsNoCountersQuery) {
			if(!IsNoCountersQuery.HasValue) {
				return ResCode.WrongArg;
			}

			return m_GkPumpConfigurator.IskraSetIsNoCountersQuery(Id, IsNoCountersQuery.Value);
		}

		#endregion

		#region ParamsBase Members

		protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource) {
			// The fetched item is cast with as, so a missing item and an item of another type both
			// give null and end the update, leaving every field in its previous state.
			IGkFuelPump gkfp = ItemSource.FetchItem(Id) as IGkFuelPump;
			if(gkfp == null) {
				return;
			}

			// A pump without an Iskra parameter block also ends the update early, leaving all six
			// fields as they were.
			IGkIskraParams gkis = gkfp.GetIskraParams();
			if(gkis == null) {
				return;
			}

			// Each getter is handed the cached field itself. The reads run in a different order
			// from the field declarations, but each field is read exactly once.
			gkis.GetProtocol(m_Protocol);
			gkis.GetRounding(m_Rounding);
			gkis.GetIsReverseCountdown(m_IsReverseCountdown);
			gkis.GetIsResumePossible(m_IsResumePossible);
			gkis.GetIsNoCountersQuery(m_IsNoCountersQuery);
			gkis.GetIsInverseNozzle(m_IsInverseNozzle);
		}

		/// <summary>
		/// Builds a new array on every call holding all six fields, so a caller checking validity
		/// sees every Iskra value.
		/// </summary>
		public override IEnumerable<IValidatable> GetValidators() {
			return new IValidatable[] {
				m_IsNoCountersQuery,
				m_IsInverseNozzle,				
				m_IsResumePossible,
				m_IsReverseCountdown,
				m_Protocol,
				m_Rounding
			};
		}
		#endregion

		private readonly ValidatableValue<bool?> m_IsNoCountersQuery = new ValidatableValue<bool?>();
		private readonly ValidatableValue<bool?> m_IsResumePossible = new ValidatableValue<bool?>();
		private readonly ValidatableValue<bool?> m_IsReverseCountdown = new ValidatableValue<bool?>();
		private readonly ValidatableValue<bool?> m_IsInverseNozzle = new ValidatableValue<bool?>();
		private readonly ValidatableValue<TIskraProtocols?> m_Protocol = new ValidatableValue<TIskraProtocols?>();
		private readonly ValidatableValue<TIskraRounding?> m_Rounding = new ValidatableValue<TIskraRounding?>();
	}
}
