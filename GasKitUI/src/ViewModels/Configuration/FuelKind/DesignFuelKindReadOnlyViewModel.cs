namespace GasKitUI.ViewModels.Configuration.FuelKind
{
	using System.Diagnostics.CodeAnalysis;
	using GasKitUI.ViewModels.Helpers;

// ReSharper disable AccessToStaticMemberViaDerivedType
	#if Debug
	[ExcludeFromCodeCoverage]
	/// <exclude />
	internal class DesignFuelKindReadOnlyViewModel
	{
		public DesignFuelKindReadOnlyViewModel()
		{
			ShortName = new DummyValue<string>("Аи-98");
			Color = new DummyValue<string>("green");
		}

		public int Id { get; set; }

		public DummyValue<string> ShortName { get; set; }
		public DummyValue<string> FullName { get; set; }
		public DummyValue<string> ChequeName { get; set; }
		public DummyValue<string> Color { get; set; }
	}
	#endif
}
