/*
 * Presents the result of a card activation through local processing: the card number, the result,
 * the total sum limit, the per-fuel limits and the conflicting fuel kinds. The two model
 * collections are mapped into observable collections of view items. Each item is built with the
 * fuel kinds manager, and both mappers are registered for disposal with the view model.
 */
using System.Collections.ObjectModel;
using Catel.Data;
using CoreCli.Log;
using CoreCs.Collections.impl;
using CoreCs.Events.impl;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
    public class LocalProcessingCardsActivationResultParamViewModel : BaseNotificationParamViewModel<ILocalProcessingCardsActivationResultParam>
    {
        private readonly IFuelKindsManager m_FuelKindsManager;

        public LocalProcessingCardsActivationResultParamViewModel(ILocalProcessingCardsActivationResultParam Params, IFuelKindsManager FuelKindsManager, IGkCommandFactory CommandFactory, ILog Log)
            : base(Params, CommandFactory, Log)
        {
            Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);

            // Assigned before the mappers are created, because their item factories read this
            // field and may run for items already present.
            m_FuelKindsManager = FuelKindsManager;

            FuelInfo = new ObservableCollectionMapper<FuelLimitInfo, IFuelLimitInfo>(Params.FuelInfos,
                                                                                         Info => new FuelLimitInfo(Info, m_FuelKindsManager));
            // The property is typed as ObservableCollection, so the mapper is cast to IDisposable
            // to register it.
            RegisterDisposable((System.IDisposable)FuelInfo);

            // Wraps each conflicting fuel kind id in an item that uses the fuel kinds manager.
            ConflictFuelKinds = new ObservableCollectionMapper<FuelkindInfo, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFuelKind>>(Params.ConflictFuelKinds,
                                                                                                                              Id => new FuelkindInfo(Id, m_FuelKindsManager));

            RegisterDisposable((System.IDisposable)ConflictFuelKinds);
        }

        public IValue<string> CardNumber => Params.CardNumber;
        public IValue<CoreCli.Result?> Result => Params.Result;
        public CoreCs.Units.common.v2.concrete.ISum TotalSumLimit => Params.TotalSumLimit;

        public ObservableCollection<FuelLimitInfo> FuelInfo { get; private set; }
        public ObservableCollection<FuelkindInfo> ConflictFuelKinds { get; private set; }

    }
}
