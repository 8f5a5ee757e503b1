/*
 * Shows the result of a card balance request. The card number, type, reply text, result code and
 * the bonus and sum totals are read straight from the parameter model, and four model collections
 * are projected into observable collections of display wrappers. Each wrapper turns an id into a
 * live fuel kind or department object through a manager-based mapper, with a null object as
 * default, and raises a property change when the mapper reports a new item. Every mapper, for
 * collections and for items alike, is registered for disposal with its owner.
 */
using System.Collections.ObjectModel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm;
using CoreCs.Values.common.Value;
using CoreCli;
using Catel;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
    public class SolroZoCardsCardBalanceResultParamViewModel : BaseNotificationParamViewModel<ISolroZoCardsCardBalanceResultParam>
    {
        /// <summary>
        /// Kept for the mapping lambdas, which build a new wrapper for each item the collections
        /// map.
        /// </summary>
        private readonly IFuelKindsManager m_FuelKindsManager;
        private readonly ISalesDepartmentsManager m_SalesDepartmentsManager;

        public SolroZoCardsCardBalanceResultParamViewModel(
            ISolroZoCardsCardBalanceResultParam Param,
            IFuelKindsManager FuelKindsManager,
            ISalesDepartmentsManager SalesDepartmentsManager,
            IGkCommandFactory CommandFactory,
            ILog Log)
            : base(Param, CommandFactory, Log)
        {
            Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
            Argument.IsNotNull("SalesDepartmentsManager", SalesDepartmentsManager);

            m_FuelKindsManager = FuelKindsManager;
            m_SalesDepartmentsManager = SalesDepartmentsManager;

            // Wraps each fuel limit in a FuelLimitInfo; the mapper itself is the collection
            // exposed as FuelInfo and is disposed with this view model.
            var mFuelInfo = new ObservableCollectionMapper<FuelLimitInfo, IFuelLimitInfo>(
                    Params.FuelInfos,
                    Info => new FuelLimitInfo(Info, m_FuelKindsManager)
               );
            FuelInfo = mFuelInfo;
            RegisterDisposable(mFuelInfo);

            var mDepartments = new ObservableCollectionMapper<DepartmentInfo, Id<CDepartment>>(
                    Params.Departments,
                    Id => new DepartmentInfo(Id, m_SalesDepartmentsManager)
                );
            Departments = mDepartments;
            RegisterDisposable(mDepartments);

            // Maps the same way as Departments, but from the conflicting department ids.
            var mConflictDepartments = new ObservableCollectionMapper<DepartmentInfo, Id<CDepartment>>(
                    Params.ConflictDepartments,
                    Id => new DepartmentInfo(Id, m_SalesDepartmentsManager)
                );
            ConflictDepartments = mConflictDepartments;
            RegisterDisposable(mConflictDepartments);

            // Conflicting fuel kinds come as bare ids, so they get FuelkindInfo, which holds only
            // the resolved kind, not FuelLimitInfo.
            var mConflictFuelKinds = new ObservableCollectionMapper<FuelkindInfo, Id<CFuelKind>>(
                    Params.ConflictFuelKinds,
                    Id => new FuelkindInfo(Id, m_FuelKindsManager)
                );
            ConflictFuelKinds = mConflictFuelKinds;
            RegisterDisposable(mConflictFuelKinds);
        }

        public IValue<string> CardNumber { get { return Params.CardNumber;} }
        public IValue<TSolroZoCardsTypes?> CardType { get { return Params.CardType; } }
        public IValue<string> ReplyText { get { return Params.ReplyText; } }
        public IValue<Result?> Result { get { return Params.Result; } }
        public ISum TotalAvailableBonuses { get { return Params.TotalAvailableBonuses; } }
        public ISum TotalSumLimit { get { return Params.TotalSumLimit; } }
        
        public ObservableCollection<FuelLimitInfo> FuelInfo { get; private set; }
        public ObservableCollection<DepartmentInfo> Departments { get; private set; }
        public ObservableCollection<DepartmentInfo> ConflictDepartments { get; private set; }
        public ObservableCollection<FuelkindInfo> ConflictFuelKinds { get; private set; }
    }
    /// <summary>
    /// Resolves one fuel kind id for display.
    /// </summary>
    public class FuelkindInfo : ObservableObjectBase
    {
        public FuelkindInfo(
            Id<CFuelKind> FuelKindId,
            IFuelKindsManager FuelKindsManager)
        {
            Argument.IsNotNull("FuelKindsManager", FuelKindsManager);

            // NullFuelKind.Instance is given to the mapper as the default item.
            RegisterDisposable(new ManagerBasedItemMapper<IFuelKind, CFuelKind>(
                FuelKindId,
                NullFuelKind.Instance,
                Kind =>
                {
                    FuelKind = Kind;
                    // The auto-property setter raises nothing, so the change is announced here by
                    // hand.
                    RaisePropertyChanged("FuelKind");
                },
                FuelKindsManager)
            );
        }

        public IFuelKind FuelKind { get; private set; }
    }

    /// <summary>
    /// Pairs the resolved fuel kind with the sum and volume limits, which are read live from the
    /// wrapped model.
    /// </summary>
    public class FuelLimitInfo : ObservableObjectBase
    {
        readonly IFuelLimitInfo m_Info;

        public FuelLimitInfo(
            IFuelLimitInfo Info,
            IFuelKindsManager FuelKindsManager)
        {
            // Info is checked because its FuelKindId is read at once and its limits on every
            // property read.
            Argument.IsNotNull("Info", Info);
            Argument.IsNotNull("FuelKindsManager", FuelKindsManager);

            m_Info = Info;
            
            RegisterDisposable(new ManagerBasedItemMapper<IFuelKind, CFuelKind>(
                Info.FuelKindId,
                NullFuelKind.Instance,
                Kind =>
                {
                    FuelKind = Kind;
                    RaisePropertyChanged("FuelKind");
                },
                FuelKindsManager)
            );
        }

        public IFuelKind FuelKind { get; private set; }
        public ISum SumLimit    { get { return m_Info.SumLimit; } }
        public IVolume VolumeLimit { get { return m_Info.VolumeLimit; } }
    }

    /// <summary>
    /// Resolves one department id, starting from NullDepartment.Instance; as with the fuel kind
    /// wrappers, the callback raises the change that the private setter does not.
    /// </summary>
    public class DepartmentInfo : ObservableObjectBase
    {
        public DepartmentInfo(
            Id<CDepartment> DepartmentId,
            ISalesDepartmentsManager SalesDepartmentsManager)
        {
            Argument.IsNotNull("SalesDepartmentsManager", SalesDepartmentsManager);

            RegisterDisposable(new ManagerBasedItemMapper<IDepartment, CDepartment>(
                    DepartmentId,
                    NullDepartment.Instance,
                        Department =>
                        {
                            // The this qualifier is needed because the lambda parameter has the
                            // same name as the property.
                            this.Department = Department;
                            RaisePropertyChanged("Department");
                        },
                    SalesDepartmentsManager)
                );
        }

        public IDepartment Department { get; private set; }
    }
}
