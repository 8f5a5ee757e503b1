/*
 * Configurator view model for bill acceptors. It hands the bill acceptor configurator, the factory
 * that builds IBillAcceptor models, the dispatcher and the log to the generic Configurator base.
 * Its only other job is to choose the comparer.
 */
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator.BillAcceptor;
using ObraLix.Models.Configuration.BillAcceptor;
using ObraLix.Models.Configuration.BillAcceptor.factories;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.BillAcceptor.impl
{
  /// <summary>
  /// Класс ViewModel конфигуратора купюроприемника.
  /// </summary>
  class BillAcceptorConfigurator
    :Configurator
      <IBillAcceptor, CBillAcceptor>
    , IBillAcceptorConfigurator
  {
    #region constructors

    public BillAcceptorConfigurator(
      IGkBillAcceptorConfigurator GkBillAcceptorConfigurator,
      IBillAcceptorFactory BillAcceptorFactory,
      IDispatcherService DispatcherService,
      CoreCli.Log.ILog Log)
    : base(GkBillAcceptorConfigurator,
        BillAcceptorFactory,
        DispatcherService,
        Log)
    {
      // Replaces the base class comparer with a NumableComparer for bill acceptor items.
      m_Comparer = new NumableComparer<CBillAcceptor>();
    }

    #endregion constructors
  }
}
