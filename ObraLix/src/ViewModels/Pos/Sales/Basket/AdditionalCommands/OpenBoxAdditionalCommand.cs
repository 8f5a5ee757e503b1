/*
 * A cash-drawer command for the basket popup. It can run only while the basket's HoldState is
 * Free. When run, it looks up the fiscal register bound to this workplace, raises Invoked, and
 * hands the register to an executor whose procedure calls OpenMoneyBox. The executor reports the
 * drawer result as a Blocking Basket_OpenBox message.
 */
using System;
using System.Linq;

using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Events;
using CoreCs.Tasks.Executor;
using CoreCli;
using LibCsMvvm.Commands;

using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Pos.AdditionalCommands;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.Sales.Basket.AdditionalCommands
{
    /// <summary>
    /// Small value type that carries one register; its constructor chains to this() so the
    /// auto-property's backing field is initialized before assignment.
    /// </summary>
    struct OpenBoxData
    {
        public OpenBoxData(IFiscalReg FiscalReg)
            : this()
        {
            this.FiscalReg = FiscalReg;
        }

        public IFiscalReg FiscalReg { get; private set; }
    }

    public sealed class OpenBoxAdditionalCommand : AdditionalCommandWrapper
    {
        // Executor открытия ДЕ
        private readonly IExecutor<IFiscalReg, CoreCli.Result> m_OpenBoxExecutor;
        /// <summary>
        /// Used at execution time to find the bound register, so a binding made after construction
        /// is still picked up.
        /// </summary>
        private readonly IFiscalRegManager m_FiscalRegsManager;
        private readonly IBasket m_Basket;
        private readonly ILog m_Log;

        public OpenBoxAdditionalCommand(IFiscalRegManager FiscalRegsManager, IBasket Basket, IGkCommandFactory GkCommandFactory, IExecutorWithStatusFactory ExecutorFactory, String Name, ILog Log)
        {
            m_FiscalRegsManager = FiscalRegsManager;
            m_Basket = Basket;
            m_Log = Log;

            // The executor takes the register as its argument, and the Result of OpenBoxProc
            // becomes a Blocking Basket_OpenBox message.
            m_OpenBoxExecutor = ExecutorFactory.Create<IFiscalReg>(OpenBoxProc,
                                                            Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Basket_OpenBox, Result),
                                                            "OpenBoxExecutor");

            // Availability is re-checked when the basket's HoldState changes; WithStatus maps the
            // command's own Result to a Basket_OpenBox message as well.
            RegisterCommand(Command = GkCommandFactory.CreateCommand(OnDoCommandExecute, "OpenBoxCommand")
                                                        .CanExecute(OnDoCommandCanExecute,
                                                                    ReactionOnForbiddenAdditionalCommand,
                                                                    Depends().On(m_Basket.HoldState))
                                                        .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Basket_OpenBox, Result))
                                                        .Build()
                                                        );

            CommandType = AdditionalCommandTypes.OpenBox;
            this.Name = Name;
        }

        /// <summary>
        /// Free yields Ok; any other hold state is refused with
        /// ResCode.TransactionIsInTheRightStatus.
        /// </summary>
        private CoreCli.Result OnDoCommandCanExecute()
        {
            return (m_Basket.HoldState.Value == DisplayHoldState.Free) ? ResCode.Ok : ResCode.TransactionIsInTheRightStatus;
        }

        public AdditionalCommandTypes CommandType { get; private set; }
        public String Name { get; private set; }

        /// <summary>
        /// This return value does not carry OpenMoneyBox's result; that result reaches the user
        /// only through the executor's status message.
        /// </summary>
        private CoreCli.Result OnDoCommandExecute()
        {
            // Определяем регистратор
            var FiscalReg = m_FiscalRegsManager.Items.FirstOrDefault(Reg => Reg.IsMyWorkPlaceExplicitBinding.Value == true);

            // With no bound register, the command returns ResCode.SaleObjectTypeTvpNotEqual and
            // neither raises Invoked nor runs the executor.
            if (FiscalReg != null)
            {
                // Invoked is raised before the executor is started.
                RaiseInvoked();
                m_OpenBoxExecutor.Run(FiscalReg);
                return Result.Ok;
            }
            else
                return ResCode.SaleObjectTypeTvpNotEqual;
        }

        /// <summary>
        /// Repeats the null check that OnDoCommandExecute makes and returns the same code, because
        /// the executor may be given a register from any caller.
        /// </summary>
        private CoreCli.Result OpenBoxProc(IFiscalReg FiscalReg)
        {
            if (FiscalReg == null)
            {
                Logs.Trace(m_Log, "OpenBoxProc() - FiscalReg is null");
                return ResCode.SaleObjectTypeTvpNotEqual;
            }
            // The register Id is logged before the drawer call so the trace shows which register
            // was used.
            Logs.Trace(m_Log, "OpenBoxProc() - FiscalReg: {0}", FiscalReg.Id);
            return FiscalReg.OpenMoneyBox();
        }
    }
}
