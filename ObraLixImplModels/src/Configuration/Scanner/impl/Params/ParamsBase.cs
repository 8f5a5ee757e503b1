/*
 * Base for scanner parameter models. UpdateImpl, the update hook from UpdatableModel, fetches the
 * scanner for this Id and passes it to the subclass's UpdateScannerParams only if it is an
 * IGkScanner. Subclasses use m_GkScannerConfigurator for their setters.
 */
using CoreCs.BaseTypes;
using VelveTo.Configurator.Scanner;
using ObraLixImpl.Models.Common.impl;
using ObraLix.Models.Configuration.Scanner.Params;

namespace ObraLixImpl.Models.Configuration.Scanner.impl.Params
{
	public abstract class ParamsBase : UpdatableModel<CScanner, IGkScannerConfigurator>, IParams
	{
		protected readonly IGkScannerConfigurator m_GkScannerConfigurator;
		public ParamsBase(Id<CScanner> ScannerId, IGkScannerConfigurator GkScannerConfigurator) :
			base(ScannerId,
				 GkScannerConfigurator)
		{
			m_GkScannerConfigurator = GkScannerConfigurator;
		}
		protected override void UpdateImpl(IGkScannerConfigurator ItemSource)
		{
			if (!(ItemSource.FetchItem(Id) is IGkScanner GkScanner)) return;
			UpdateScannerParams(GkScanner);
		}
		protected abstract void UpdateScannerParams(IGkScanner GkScanner);
	}
}
