namespace ObraLix.ViewModels.Pos.PumpParams
{
	using System.Collections.ObjectModel;

	using Catel;

	using CoreCli.Log;
	using CoreCs.Values.common.ValueEditor;

	using ObraLix.Models.Pos.Fuel;
	using ObraLix.Screens.Pos.PumpParams;
	using ObraLix.ViewModels.Helpers.impl;

	/// <summary>
	/// The pump params screen view model.
	/// </summary>
	public class PumpParamsScreenViewModel : GkViewModelBase
	{
		#region Fields

		/// <summary>
		/// The m_ screen.
		/// </summary>
		private readonly IPumpParamsScreen m_Screen;

		/// <summary>
		/// The m_ pumps manager.
		/// </summary>
		private readonly IFuelPumpsManager m_PumpsManager;

		/// <summary>
		/// The m_ tanks manager.
		/// </summary>
		private readonly IFuelTanksManager m_TanksManager;

		#endregion

		#region Constructors and Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="PumpParamsScreenViewModel"/> class.
		/// </summary>
		/// <param name="Screen">
		/// The screen.
		/// </param>
		/// <param name="AsyncItemsCollectionViewWithStatusFactory">
		/// The async items collection view with status factory.
		/// </param>
		/// <param name="ValueEditorFactory">
		/// The value editor factory.
		/// </param>
		/// <param name="Log">
		/// The log.
		/// </param>
		public PumpParamsScreenViewModel(
			IPumpParamsScreen Screen, 
			IGkItemsCollectionViewFactory AsyncItemsCollectionViewWithStatusFactory, 
			IValueEditorFactory ValueEditorFactory, 
			ILog Log)
		{
			Argument.IsNotNull("Screen", Screen);
			Argument.IsNotNull("AsyncItemsCollectionViewWithStatusFactory", AsyncItemsCollectionViewWithStatusFactory);

			var log = CreateLog(Log);

			m_Screen = Screen;
			m_PumpsManager = m_Screen.PumpsManager;
			m_TanksManager = m_Screen.TanksManager;

			TankBindings = new ObservableCollection<NozzleBindingContext>();

			foreach (var p in m_PumpsManager.Items)
			{
				foreach (var n in p.Nozzles)
				{
					if (n.LinkedTanks.Count >= 2)
					{
						var nozzleBindingContext = new NozzleBindingContext(n, m_TanksManager, ValueEditorFactory, log);
						RegisterDisposable(nozzleBindingContext);
						TankBindings.Add(nozzleBindingContext);
					}
				}
			}
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the TankBindings.
		/// </summary>
		public ObservableCollection<NozzleBindingContext> TankBindings { get; private set; }

		#endregion
	}
}
