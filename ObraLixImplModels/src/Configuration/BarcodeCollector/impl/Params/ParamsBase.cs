/*
 * Base for barcode collector parameter objects: it keeps a collector id and configurator, and
 * Update fetches that collector's current item so the derived class can refresh from it.
 */
using CoreCs.BaseTypes;

using VelveTo.Configurator.BarcodeCollector;
using VelveTo.ConfiguratorV2;

using ObraLix.Models.Common;
using ObraLix.Models.Configuration.BarcodeCollector.Params;

namespace ObraLixImpl.Models.Configuration.BarcodeCollector.impl.Params
{
	public abstract class ParamsBase : IParams, IUpdatable
	{
		#region Members

		protected readonly Id<CBarcodeCollector>                m_Id;
		protected readonly IGkBarcodeCollectorConfigurator m_Configurator;

		#endregion

		#region .ctor

		protected ParamsBase(Id<CBarcodeCollector> Id, IGkBarcodeCollectorConfigurator Configurator)
		{
			// Both arguments are checked before either field is assigned.
			Catel.Argument.IsNotNull("Configurator", Configurator);
			Catel.Argument.IsNotNull("Id", Id);

			m_Id           = Id;
			m_Configurator = Configurator;
		}

		#endregion

		#region Update

		public void Update()
		{
			var Item = m_Configurator.FetchItem(m_Id) as IGkBarcodeCollector;
			// A missing item or one that is not an IGkBarcodeCollector is skipped silently,
			// leaving the derived state unchanged.
			if (null == Item) return;
			Update(Item);
		}

		#endregion

		#region Update

		protected abstract void Update(IGkBarcodeCollector Item);

		#endregion
	}
}
