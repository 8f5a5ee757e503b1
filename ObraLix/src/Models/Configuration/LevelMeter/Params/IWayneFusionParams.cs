/*
 * Extends IParams with one protocol-specific string value, FusionIp, and a setter for it that
 * returns a Result.
 */
namespace ObraLix.Models.Configuration.LevelMeter.Params {
	using CoreCli;
	using CoreCs.Values.common.Value;

	public interface IWayneFusionParams : IParams {
		IValidatableValue<string> FusionIp { get; }

		Result SetFusionIp(string FusionIp);
	}
}
