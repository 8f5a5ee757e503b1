// $Id$
namespace ObraLix.ViewModels.Pos.Pumps
    {
    using System;
    using System.Diagnostics;
    using CoreCs.BaseTypes;
    using CoreCs.Diagnostics;
    using CoreCs.Events;
    using CoreCs.Events.impl;
    using CoreCs.Tasks.Executor;
    using CoreCli;
    using CoreCli.Log;
    using ObraLix.Models.Pos.Sales;


    /// <summary>
    /// Carries the outcome of CreateTestFillingBasketTask; wherever this task raises it with a
    /// failure result, Basket is null, and with ResCode.Ok it holds the basket whose test-filling
    /// purchase exists.
    /// </summary>
    internal class BasketReadyEventArgs : EventArgs
        {
        public BasketReadyEventArgs(Result Res, IBasket Basket)
            {
            this.Res = Res;
            this.Basket = Basket;
            }


        public Result Res { get; private set; }


        public IBasket Basket { get; private set; }
        }


    /// <summary>
    /// Задача создания корзины для аппарата проверки. 
    /// </summary>
    internal class CreateTestFillingBasketTask: IDisposable
        {
        #region static
        /// <summary>
        /// Bundles the result of CreateTestFilling with the basket id it returns through an out
        /// parameter, so the executor can hand both back as one value.
        /// </summary>
        private struct CreateBasketResult
            {
            public CreateBasketResult(Result Res, Id<CBasket> BasketId)
                : this()
                {
                this.Res = Res;
                this.BasketId = BasketId;
                }


            public Result Res { get; private set; }


            public Id<CBasket> BasketId { get; private set; }
            }
        #endregion


        /// <summary>
        /// The executor is bound to CreateBasketProc here, but that method only runs once Run
        /// starts the executor, after all fields are set.
        /// </summary>
        public CreateTestFillingBasketTask(ITestFillingManager TestFillingManager, IAsyncExecutorFactory AsyncExecutorFactory,
            ILog Log)
            {
            m_CreateBasketExecutor = AsyncExecutorFactory.Create<Id<CPump>, CreateBasketResult>(CreateBasketProc, "CreateBasketExecutor");

            m_TestFillingManager = TestFillingManager;
            m_Log = Log;
            }


        /// <summary>
        /// An existing current basket skips creation and goes straight to the purchase check;
        /// otherwise creation runs through the executor and its completion arrives in
        /// OnCreateBasketExecuted.
        /// </summary>
        public void Run(Id<CPump> PumpId)
            {
            // Если корзина уже создана, проверяем есть ли уже покупка
            if (m_TestFillingManager.CurrentBasket.Value != null)
                {
                ValidateTestFillingPurchase(m_TestFillingManager.CurrentBasket.Value);
                return;
                }

            // Если корзины еще нет, создаем ее
            m_CreateBasketExecutor.Run(PumpId, OnCreateBasketExecuted, true);
            }


        /// <summary>
        /// Raised with ResCode.Ok and the basket once the test-filling purchase is found, or with a
        /// failure result and a null basket when creation or lookup fails.
        /// </summary>
        public event EventHandler<BasketReadyEventArgs> Finished;


        /// <summary>
        /// Only the purchase listener is released; it is null unless WaitForPurchase ran.
        /// </summary>
        public void Dispose()
            {
            DisposableHelper.DisposeNullSafe(m_PurchasesListener);
            }


        /// <summary>
        /// The delegate is copied to a local first so that a handler removed between the null check
        /// and the call cannot leave a null delegate to invoke.
        /// </summary>
        private void RaiseFinished(BasketReadyEventArgs E)
            {
            var handler = Finished;

            if (null != handler)
                handler(this, E);
            }


        /// <summary>
        /// Runs inside the executor; it asks the manager to create the test filling for the pump
        /// and packs the result with the new basket id.
        /// </summary>
        private CreateBasketResult CreateBasketProc(Id<CPump> PumpId)
            {
            Id<CBasket> newBasketId;
            var res = m_TestFillingManager.CreateTestFilling(PumpId, out newBasketId);

            return new CreateBasketResult(res, newBasketId);
            }


        /// <summary>
        /// A failed creation result ends the task with that result; a successful one whose basket
        /// id the manager cannot find triggers TraceEx.Fail and ends with ResCode.Failed; otherwise
        /// the found basket goes on to the purchase check.
        /// </summary>
        private void OnCreateBasketExecuted(object Sender, TaskExecutedEventArgs<Id<CPump>, CreateBasketResult> Args)
            {
            var createBasketRes = Args.Result;
            var res = createBasketRes.Res;

            // Если с корзиной все плохо
            if (!res)
                {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "Failed to create basket: {0}", res);

                // Сигнализируем о завершении задачи
                RaiseFinished(new BasketReadyEventArgs(res, null));
                return;
                }

            // Обрабатываем нормальный результат
            var basketId = Args.Result.BasketId;
            var basket = m_TestFillingManager.FindItem(basketId);
            if (basket == null)
                {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "{0} is not found", LogId.MakeTag(basketId));

                TraceEx.Fail("Basket should not be null");

                RaiseFinished(new BasketReadyEventArgs(ResCode.Failed, null));
                return;
                }

            ValidateTestFillingPurchase(basket);
            }


        /// <summary>
        /// A purchase already present finishes at once with ResCode.Ok; otherwise the task stays
        /// open and waits for the basket's purchase list to change.
        /// </summary>
        private void ValidateTestFillingPurchase(IBasket Basket)
            {
            if (Basket.GetTestFillingPurchase() != null)
                {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "TestFilling purchase for {0} is ready", LogId.MakeTag(Basket.Id));

                RaiseFinished(new BasketReadyEventArgs(ResCode.Ok, Basket));
                }
            else
                WaitForPurchase(Basket);
            }


        /// <summary>
        /// The basket is kept in a field because the change handler receives no basket of its own;
        /// the listener subscribes to the basket's event by its name, "PurchasesChanged".
        /// </summary>
        private void WaitForPurchase(IBasket Basket)
            {
            m_Basket = Basket;

            if (Logs.IsTrace(m_Log))
                Logs.Trace(m_Log, "TestFilling purchase for {0} is NOT ready", LogId.MakeTag(Basket.Id));

            m_PurchasesListener = new EventsListener();
            m_PurchasesListener.EventRaised += PurchasesListenerOnEventRaised;
            m_PurchasesListener.Subscribe(Basket, "PurchasesChanged");
            }


        /// <summary>
        /// Every purchase-list change re-checks the stored basket; while the test-filling purchase
        /// is still missing it only logs, and Finished is not raised.
        /// </summary>
        private void PurchasesListenerOnEventRaised(object Sender, EventArgs Args)
            {
            if (m_Basket.GetTestFillingPurchase() != null)
                {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "Purchases list updated, purchase for {0} received", LogId.MakeTag(m_Basket.Id));

                RaiseFinished(new BasketReadyEventArgs(ResCode.Ok, m_Basket));
                return;
                }

            if (Logs.IsTrace(m_Log))
                Logs.Trace(m_Log, "Purchases list updated, purchase for {0} still NOT received", LogId.MakeTag(m_Basket.Id));
            }


        /// <summary>
        /// Runs CreateBasketProc with a pump id as input and returns a CreateBasketResult to
        /// OnCreateBasketExecuted.
        /// </summary>
        private readonly IExecutor<Id<CPump>, CreateBasketResult> m_CreateBasketExecutor;

        private readonly ITestFillingManager m_TestFillingManager;
        private readonly ILog m_Log;

        /// <summary>
        /// Created anew on each WaitForPurchase call and released in Dispose.
        /// </summary>
        private EventsListener m_PurchasesListener;
        private IBasket m_Basket;
        }
    }
