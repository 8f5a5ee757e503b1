/*
 * Holds the state of the fuel movement screen: the income and decome document managers and the
 * currently selected fuel document. SetCurrent sets the selection, and ResetCurrentOnDelete clears
 * it when a collection change lists the selected document among the removed items. The screen is
 * marked openable at construction.
 */
using System.Collections.Generic;
using System.Linq;
using Catel;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Pos.FuelDecomeDocument;
using ObraLix.Models.Pos.FuelIncomeDocument;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Pos.FuelMovement.Data;
using LibCsServices.ScreenNavigation;
using JetBrains.Annotations;

namespace ObraLix.Screens.Pos.impl
{
    public class FuelMovementScreen : ScreenWithNavigation, IFuelMovementScreen
    {
        public FuelMovementScreen([NotNull] IFuelIncomeDocumentManager FuelIncomeDocumentManager, [NotNull] IFuelDecomeDocumentManager FuelDecomeDocumentManager, [NotNull] IGasKitNavigation GasKitNavigation, [NotNull] ILog Log)
            : base(GasKitNavigation, UiScreens.screen_OPERATOR_FUELMOVEMENT, Log)
        {
            Argument.IsNotNull("FuelIncomeDocumentManager", FuelIncomeDocumentManager);
            Argument.IsNotNull("FuelDecomeDocumentManager", FuelDecomeDocumentManager);

            this.FuelIncomeDocumentManager = FuelIncomeDocumentManager;
            this.FuelDecomeDocumentManager = FuelDecomeDocumentManager;

            SetCanOpen(CoreCli.ResCode.Ok);
        }

        #region IMovementScreen

        public IFuelIncomeDocumentManager FuelIncomeDocumentManager
        {
            get;
            private set;
        }

        public IFuelDecomeDocumentManager FuelDecomeDocumentManager
        {
            get;
            private set;
        }

        /// <summary>
        /// This can be null when nothing is selected or the selected document was removed.
        /// </summary>
        public IFuelDocumentData Current
        {
            get;
            private set;
        }

        public void SetCurrent([CanBeNull] IFuelDocumentData NewCurrent)
        {
            Current = NewCurrent;
        }

        public void ResetCurrentOnDelete(System.Collections.Specialized.NotifyCollectionChangedEventArgs Args)
        {
            // Add and Reset changes carry no OldItems, so they never clear the selection here.
            if (Args.OldItems == null)
            {
                return;
            }

            // Cast is lazy, so the items are converted only while Any enumerates them.
            var collection = Args.OldItems.Cast<IFuelDocumentData>();
            if (collection == null)
            {
                Log.Warning("[FuelMovementScreen]: FuelDocument collection changed update,but can't cast it to IEnumerable<IFuelDocumentData>!!!");
                return;
            }

            // The comparison is by reference. For example, if Current is document A and a Remove
            // event lists A in OldItems, Current becomes null; an equal but separate object leaves
            // it unchanged.
            var isContain = collection.Any(doc => ReferenceEquals(Current, doc));
            if (isContain)
            {
                SetCurrent(null);
            }
        }
        #endregion
    }
}
