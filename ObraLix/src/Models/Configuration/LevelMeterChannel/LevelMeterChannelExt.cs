/*
 * Tests whether a level meter channel is the shared null object.
 */
namespace ObraLix.Models.Configuration.LevelMeterChannel
{
	public static class LevelMeterChannelExt
	{
		public static bool IsNullObject(this ILevelMeterChannel LevelMeterChannel)
		{
			// Reference comparison only.
			return ReferenceEquals(LevelMeterChannel, NullLevelMeterChannel.Instance);
		}
	}
}
