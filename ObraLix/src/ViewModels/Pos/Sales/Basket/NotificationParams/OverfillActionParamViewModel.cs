/*
 * Lists the overfilled purchases from an overfill action notification as view items. Each item is
 * built from a purchase id, the params' basket and the fuel kinds manager. The view model also
 * reports whether a cheque was printed.
 */
using System.Collections.ObjectModel;
using Catel.Data;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Events.impl;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
    public class OverfillActionParamViewModel : BaseNotificationParamViewModel<IOverfillActionParam>
    {
        private readonly IFuelKindsManager m_FuelKindsManager;

        public OverfillActionParamViewModel(IOverfillActionParam Params, IFuelKindsManager FuelKindsManager, IGkCommandFactory CommandFactory, ILog Log)
            : base(Params, CommandFactory, Log)
        {
            Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);

            m_FuelKindsManager = FuelKindsManager;

            OverfilledPurchases = new ObservableCollectionMapper<OverfilledPurchaseInfo, Id<CPurchase>>(Params.OverfilledPurchases,
                                                                                                        Id => new OverfilledPurchaseInfo(Id, Params.Basket, m_FuelKindsManager));

            // A one-time snapshot taken at construction: true unless the notification's IsButtonNo
            // value is true. Later changes to that value are not reflected.
            IsChequePrinted = !Params.Notification.IsButtonNo.Value;

            // The cast to IDisposable is needed because the property's declared type does not
            // expose Dispose.
            RegisterDisposable((System.IDisposable)OverfilledPurchases);
        }

        public ObservableCollection<OverfilledPurchaseInfo> OverfilledPurchases { get; private set; }
        public bool IsChequePrinted { get; private set; }
    }
}
