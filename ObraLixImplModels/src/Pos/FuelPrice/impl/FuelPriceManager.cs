/*
 * Manages fuel price documents through the shared document manager base, and also mirrors a
 * protocol-validity flag from the sales manager. The constructor subscribes to the manager's
 * change event and Destroyed unsubscribes. Each change is dispatched, and the flag is then reread
 * into the exposed value holder.
 */
namespace ObraLixImpl.Models.Pos.FuelPrice.impl
{
    using VelveTo.SalesManager.FuelPriceManager;
    using ObraLix.Models.Common;
    using ObraLix.Models.Pos.FuelPrice;
    using ObraLix.Models.Pos.FuelPrice.factories;
    using Catel;
    using CoreCli.Log;
    using System;
    using CoreCs.Services;
    using CoreCs.Values;
    using CoreCs.Values.common.Value;
    using ObraLixImpl.Models.Common.impl;

    //------------------------------------------------------------------------------
    internal class FuelPriceManager : DocumentManager<IFuelPriceDocument,
        IGkFuelPriceDocument, IGkSalesFuelPriceManager>,
        IFuelPriceManager
    {
        private readonly IGkSalesFuelPriceManager m_Manager;
        private readonly IFuelPriceDocumentFactory m_FuelPriceDocumentFactory;
        /// <summary>
        /// Stays unfilled until the first change event, because Init only subscribes and does not
        /// read the current flag.
        /// </summary>
        private readonly ValidatableValue<Boolean?> m_IsBradetoProtocolValid = new ValidatableValue<Boolean?>();

        //------------------------------------------------------------------------------
        public FuelPriceManager(IGkSalesFuelPriceManager Manager,
            IFuelPriceDocumentFactory FuelPriceDocumentFactory,
            IDispatcherService DispatcherService, ILog Log)
            : base(Manager, FuelPriceDocumentFactory, DispatcherService, Log)
        {
            Argument.IsNotNull("Manager", Manager);
            Argument.IsNotNull("FuelPriceDocumentFactory", FuelPriceDocumentFactory);
            m_Manager = Manager;
            m_FuelPriceDocumentFactory = FuelPriceDocumentFactory;
            Init();
        }

        public IValue<Boolean?> IsBradetoProtocolValid
        {
            get { return m_IsBradetoProtocolValid; }
        }

        private void Init()
        {
            m_Manager.BradetoProtocolValidChanged += BradetoProtocolValidChanged;
        }

        protected override void Destroyed()
        {
            // Unsubscribes before base teardown so no change callback reaches a destroyed manager.
            m_Manager.BradetoProtocolValidChanged -= BradetoProtocolValidChanged;
            base.Destroyed();
        }

        private void BradetoProtocolValidChanged(object Sender, EventArgs E)
        {
            // The event can be raised off the dispatcher thread, so the holder is refreshed
            // through DispatcherService.
            DispatcherService.Invoke(() => 
            {
                UpdateBradetoProtocolValid();
            });
        }

        private void UpdateBradetoProtocolValid()
        {
            m_Manager.GetBradetoProtocolValid(m_IsBradetoProtocolValid);
        }

        public CoreCli.Result StartBradetoProtocolSeance()
        {
            m_Manager.StartBradetoProtocolSeance();
            // The manager call's outcome is not checked; the same fixed result code is returned in
            // every case.
            return (CoreCli.Result)(CoreCli.ResCode)1661009921;
        }
    }
}
