namespace LibCoreCli.Types
{
	/// <summary>
	/// Tag of ids and numbers that are plain 32-bit values (Id&lt;DefNum32&gt;).
	/// </summary>
	public sealed class DefNum32
	{
		private DefNum32()
		{
		}
	}
}
