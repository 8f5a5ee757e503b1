namespace GasKitUI.ViewModels.Configuration.FiscalReg
{
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Input;
	using VelveTo.Configurator;
	using GasKitUI.ViewModels.Configuration.Module;
	using GasKitUI.ViewModels.Helpers;

// ReSharper disable AccessToStaticMemberViaDerivedType
	#if Debug
	[ExcludeFromCodeCoverage]
	/// <exclude />
	internal class DesignFiscalRegViewModel
	{
		public DesignFiscalRegViewModel()
		{
			NonCashPayTypeBindingError = true;
			PayTypeBindingError = false;
			Protocol = TFiscalRegProtocols.PavilionMasterTBankFF01Acq;
			ComPortNumber = 5;
			ComPortBaudRate = 1234;
			ModuleComment = new DummyValue<string>("Debug Module");
			PictureEnabled = true;
			PrintBeforeXz = true;
			GotLineWidth = true;
			LineWidth = 40;
			DecimalSymbol = 1;
			GotCustomPrecision = true;
			DecimalPrecision = 2;
			SectionNames = new List<string> { "Нал", "Безнал" };
			AllowedBaudRates = new List<int> { 9600, 19200, 38400, 57600, 115200 };
		    Modules = new List<DesignModuleDataViewModel>() { new DesignModuleDataViewModel() };
			PayTypes = new List<DesignPayTypeViewModel>()
			           	{
			           		new DesignPayTypeViewModel(true, 0, "нал", true),
			           		new DesignPayTypeViewModel(true, 1, "безнал", true),
			           		new DesignPayTypeViewModel(true, 2, "", true),
			           		new DesignPayTypeViewModel(true, 3, "ведомости", false),
			           		new DesignPayTypeViewModel(false, 4, "", false),
			           		new DesignPayTypeViewModel(false, 5, "чупачупс", false),
			           	};
		}

		public TFiscalRegProtocols Protocol { get; set; }

		public uint ComPortNumber { get; set; }
		public uint ComPortBaudRate { get; set; }
		public IList<int> AllowedBaudRates { get; set; }
		public bool PictureEnabled { get; set; }
		public bool PrintBeforeXz { get; set; }
		public bool GotLineWidth { get; set; }
		public long LineWidth { get; set; }
		public sbyte DecimalSymbol { get; set; }
		public bool GotCustomPrecision { get; set; }
		public int DecimalPrecision { get; set; }
		public IList<string> SectionNames { get; set; }
	    public List<DesignModuleDataViewModel> Modules { get; private set; }
		public DummyValue<string> ModuleComment { get; set; }
		public List<DesignPayTypeViewModel> PayTypes { get; set; }
		public bool PayTypeBindingError { get; set; }
		public bool NonCashPayTypeBindingError { get; set; }

		public ICommand CheckConnection { get; private set; }
		public ICommand StopCheckingConnection { get; private set; }
		public bool IsCheckRunning { get; set; }
		public ICommand FindDevice { get; private set; }
	}
	#endif
}
