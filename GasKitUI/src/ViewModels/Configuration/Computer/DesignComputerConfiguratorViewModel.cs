namespace GasKitUI.ViewModels.Configuration.Computer
{
	using System.Collections.ObjectModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows.Data;

// ReSharper disable AccessToStaticMemberViaDerivedType
	#if Debug
	[ExcludeFromCodeCoverage]
	/// <exclude />
	internal class DesignComputerConfiguratorViewModel
	{
		public DesignComputerConfiguratorViewModel()
		{
			var emptyFiscalBlockCollection = new ObservableCollection<DesignComputerViewModel>();
			emptyFiscalBlockCollection.Add(new DesignComputerViewModel());
			emptyFiscalBlockCollection.Add(new DesignComputerViewModel());

			Items = new ListCollectionView(emptyFiscalBlockCollection);
		}

		public ListCollectionView Items { get; set; }
	}
	#endif
}
