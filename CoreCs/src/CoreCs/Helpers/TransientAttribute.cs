using System;

namespace CoreCs.Helpers
{
	// Marks a field whose value lives only while the process runs and is never stored.
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public sealed class TransientAttribute : Attribute
	{
	}
}
