namespace GasKitUI.ViewModels.Configuration.Common
{
	using System.Diagnostics.CodeAnalysis;

// ReSharper disable AccessToStaticMemberViaDerivedType
	#if Debug
	[ExcludeFromCodeCoverage]
	/// <exclude />
	internal class DesignFuelKindDataViewModel
	{
		public DesignFuelKindDataViewModel()
		{
			Id = 1;
			ShortName = "А-92";
			FullName = "Автобензин АИ-92";
			ChequeName = "АИ-92 класс В";
			Color = "#00cc00";
		}

		public int Id { get; set; }
		public string ShortName { get; set; }
		public string FullName { get; set; }
		public string ChequeName { get; set; }
		public string Color { get; set; }
	}
	#endif
}
