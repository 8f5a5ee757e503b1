namespace GasKitUI.ViewModels.Configuration.Computer
{
	using System.Diagnostics.CodeAnalysis;
	using GasKitUI.ViewModels.Helpers;

// ReSharper disable AccessToStaticMemberViaDerivedType
	#if Debug
	[ExcludeFromCodeCoverage]
	/// <exclude />
	internal class DesignComputerViewModel
	{
		public DesignComputerViewModel()
		{
			Id = 123;
			Ip = new DummyValue<string>("192.168.1.1");
			NetworkAddress = new DummyValue<string>("SPetrov");
			Comment = new DummyValue<string>("Компьютер Сергея Петрова");
			IsConfigured = new DummyValueEditor<bool>(false);
			IsConnected = new DummyValue<bool>(true);
		}

		public int Id { get; set; }
		public DummyValue<string> Ip { get; set; }
		public DummyValue<string> NetworkAddress { get; set; }
		public DummyValue<string> Comment { get; set; }
		public DummyValue<bool> IsConnected { get; set; }
		public DummyValueEditor<bool> IsConfigured { get; set; }
	}
	#endif
}
