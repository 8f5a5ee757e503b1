using System;

namespace CoreCs.Tools
{
	public static class Throw
	{
		/// <summary>Throws ArgumentNullException when Obj is null.</summary>
		public static void IfNull<T>(T Obj, string Name = null) where T : class
		{
			if (Obj == null)
				throw new ArgumentNullException(Name ?? typeof(T).Name);
		}
	}
}
