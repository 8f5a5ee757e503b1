/*
 * Makes the generic document manager specific to remaining-fuel documents, their gateway items and
 * the gateway manager. All arguments go to the base class, and the gateway manager and document
 * factory are also kept as local fields.
 */
using Catel;
using CoreCs.Services;
using VelveTo.SalesManager.RemainingFuelManager;
using ObraLix.Models.Pos.RemainingFuelDocument;
using ObraLix.Models.Pos.RemainingFuelDocument.factories;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.RemainingFuelDocument.impl
{
    /// <summary>
    /// Менеджер документов снятого остатка.
    /// </summary>
    internal class RemainingFuelManager : DocumentManager<IRemainingFuelDocument, IGkRemainingFuelDocument, IGkSalesRemainingFuelManager>, IRemainingFuelManager
    {
        #region members
        /// <summary>
        /// Менеджер данных.
        /// </summary>
        private IGkSalesRemainingFuelManager m_Manager;

        /// <summary>
        /// Фабрика документов снятого остатка.
        /// </summary>
        private IRemainingFuelDocumentFactory m_RemainingFuelDocumentFactory;
        #endregion

        #region Конструкторы
        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="Manager">Менеджер данных.</param>
        /// <param name="RemainingFuelDocumentFactory">Фабрика документов снятого остатка.</param>
        /// <param name="DispatcherService">Сервис диспетчеризации.</param>
        /// <param name="Log">Лог.</param>
        public RemainingFuelManager(
            IGkSalesRemainingFuelManager Manager,
            IRemainingFuelDocumentFactory RemainingFuelDocumentFactory,
            IDispatcherService DispatcherService,
            CoreCli.Log.ILog Log) : base(Manager, RemainingFuelDocumentFactory, DispatcherService, Log)
        {
            // Only the factory is checked here. The manager and other arguments are handled by the
            // base constructor.
            Argument.IsNotNull("RemainingFuelDocumentFactory", RemainingFuelDocumentFactory);
            
            // These references are the same objects that were passed to the base constructor.
            m_Manager = Manager;
            m_RemainingFuelDocumentFactory = RemainingFuelDocumentFactory;
        }
        #endregion
    }
}
