/*
 * Configures scanners by reusing the generic Configurator base for IScanner items backed by
 * CScanner data, adding only a scanner-specific comparer.
 */
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator;
using VelveTo.Configurator.Scanner;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.Scanner;
using ObraLixImpl.Models.Configuration.Common.impl;
using LibCoreCli;
using CoreCli.Log;

namespace ObraLixImpl.Models.Configuration.Scanner.impl
{
  internal class ScannerConfigurator : Configurator<IScanner, CScanner>, IScannerConfigurator
  {
    #region .ctor

    public ScannerConfigurator(IGkScannerConfigurator GkConfigurator, IScannerFactory ItemFactory, IDispatcherService DispatcherService, ILog Log)
      :base(GkConfigurator, ItemFactory, DispatcherService, Log)
    {
      // Assigned after the base constructor runs, so any value the base put into m_Comparer is
      // overwritten.
      m_Comparer = new NumableComparer<CScanner>();
    }

    #endregion
  }
}
