using System.Diagnostics.CodeAnalysis;
using Catel.IoC;

namespace CoreCs.Containers
{
	/// <summary>
	/// Simple class that delegates all <see cref="IServiceLocator"/> calls to an instance of <see cref="ServiceLocator.Default"/>.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class IoC
	{
		/// <summary>
		/// Accesses the current <see cref="ServiceLocator"/>.
		/// </summary>
		public static IServiceLocator Instance
		{
			get
			{
				return ServiceLocator.Default;
			}
		}
	}
}
