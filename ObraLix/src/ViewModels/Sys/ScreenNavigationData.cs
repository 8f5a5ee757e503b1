using System.Collections.Generic;

namespace ObraLix.ViewModels.Sys
{
	/// <summary>
	/// Holds screen navigation data
	/// </summary>
	public struct ScreenNavigationData
	{
		/// <summary> Navigation path to navigate </summary>
		public string Path { get; private set; }

		/// <summary> Parameters that are pass to the screen </summary>
		public IDictionary<string, object> Params { get; private set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="ScreenNavigationData"/> struct.
		/// </summary>
		/// <param name="Path">The path.</param>
		/// <param name="Params">The parameters.</param>
		public ScreenNavigationData(string Path, IDictionary<string, object> Params = null)
			: this()
		{
			this.Path = Path;
			this.Params = Params;
		}
	}
}
