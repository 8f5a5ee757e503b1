namespace GasKitUI.ViewModels.Configuration.FiscalReg
{
	using System.Collections.ObjectModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows.Data;

// ReSharper disable AccessToStaticMemberViaDerivedType
	#if Debug
	[ExcludeFromCodeCoverage]
	/// <exclude />
	internal class DesignPayTypeViewModel
	{
		public DesignPayTypeViewModel(bool? CanEditPayType, int Number, string Name, bool? FiscalAttribute)
		{
			this.CanEditPayType = CanEditPayType;
			this.Number = Number;
			this.Name = Name;
			this.FiscalAttribute = FiscalAttribute;
		}

		public DesignPayTypeViewModel()
		{
			CanEditPayType = true;
			Number = 0;
			Name = "нал";
			FiscalAttribute = true;
		}

		public bool? CanEditPayType { get; set; }
		public int Number { get; set; }
		public string Name { get; set; }
		public bool? FiscalAttribute { get; set; }
	}

	[ExcludeFromCodeCoverage]
	/// <exclude />
	internal class DesignFiscalRegConfiguratorViewModel
	{
		public DesignFiscalRegConfiguratorViewModel()
		{
			var emptyFiscalBlockCollection = new ObservableCollection<DesignFiscalRegViewModel>();
			emptyFiscalBlockCollection.Add(new DesignFiscalRegViewModel());
			emptyFiscalBlockCollection.Add(new DesignFiscalRegViewModel());

			Items = new ListCollectionView(emptyFiscalBlockCollection);
		}

		public ListCollectionView Items { get; set; }
	}
	#endif
}
