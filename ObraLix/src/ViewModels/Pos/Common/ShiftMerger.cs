/*
 * Builds one observable list of IShiftData from two sources: the shift manager's shifts, and the
 * current shift while it is open, with both keyed by shift id. ShiftMerger keeps the current shift
 * in a separate source list. It adds the shift when IsShiftOpened is true and removes it when
 * IsShiftClosed becomes true, then gives both sources to a CollectionMerger that creates a
 * ShiftData per id. ShiftData holds the open time, a selection flag and display names rebuilt from
 * either the shift's users or the operators now in the current shift. OnClosed detaches the
 * value-change handlers attached during construction.
 */
using System;
using System.Collections.ObjectModel;
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Comparers;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Shift;
using LibCsMvvm.ViewModels.Helpers;

namespace ObraLix.ViewModels.Pos.Common
{
    public class ShiftMerger
    {
        private readonly ILog m_Log;
        private readonly IShiftManager m_ShiftManager;
        private ICurrentShift m_CurrentShift;
        private ObservableCollection<ICurrentShift> m_CurrentShiftList;
        private CollectionMerger<IShift, ICurrentShift, Id<CShift>, IShiftData> m_ShiftMerger;

        public ShiftMerger(IShiftManager ShiftManager, IDisposeHelper DisposeHelper, ILog Log)
        {
            Argument.IsNotNull(() => Log);
            Argument.IsNotNull(() => ShiftManager);
            m_Log = Log;
            m_ShiftManager = ShiftManager;

            // Must run before the merger is built, because it creates the m_CurrentShiftList
            // passed to it.
            InitCurrentShift();

            // Keys are Id<CShift> compared with ==. ShiftData is created from an id, filled by
            // UpdateFromShift or UpdateFromCurrentShift depending on the source, and reset through
            // SetDefaults.
            m_ShiftMerger = new CollectionMerger<IShift, ICurrentShift, Id<CShift>, IShiftData>(m_ShiftManager.Items, m_CurrentShiftList,
                Shift => Shift.Id, 
                CurrentShift => CurrentShift.CurrentShiftId.Value,
                new CustomEqualityComparer<Id<CShift>>((Id1, Id2) => Id1 == Id2, Id => Id.GetHashCode()),
                Id => new ShiftData(Id),
                (Shift, ShiftData) => ShiftData.UpdateFromShift(Shift),
                ShiftData => ShiftData.SetDefaults(),
                (CurrentShift, ShiftData) => ShiftData.UpdateFromCurrentShift(CurrentShift),
                ShiftData => ShiftData.SetDefaults()
            );

            // The merger is disposed through DisposeHelper, not by this class.
            DisposeHelper.RegisterDisposable(m_ShiftMerger);
        }

        public ObservableCollection<IShiftData> Merger
        {
            // The merger is itself the merged collection exposed to bindings.
            get { return m_ShiftMerger; }
        }

        public void OnClosed()
        {
            // The current shift may be null when InitCurrentShift returned early, and then no
            // handlers were attached.
            if (m_CurrentShift != null)
            {
                if (m_CurrentShift.IsShiftOpened != null)
                {
                    m_CurrentShift.IsShiftOpened.ValueChanged -= IsShiftOpenedOnValueChanged;
                }

                if (m_CurrentShift.IsShiftClosed != null)
                {
                    m_CurrentShift.IsShiftClosed.ValueChanged -= IsShiftClosedOnValueChanged;
                }
            }
        }

        private void InitCurrentShift()
        {
            m_CurrentShiftList = new ObservableCollection<ICurrentShift>();

            m_CurrentShift = m_ShiftManager.CurrentShift.GetVal();
            // With no current shift the list stays empty, so only the manager's shifts reach the
            // merger.
            if (m_CurrentShift == null)
            {
                Logs.Error(m_Log, "CurrentShift is null");
                return;
            }

            if (m_CurrentShift.IsShiftOpened != null)
            {
                m_CurrentShift.IsShiftOpened.ValueChanged += IsShiftOpenedOnValueChanged;
            }

            if (m_CurrentShift.IsShiftClosed != null)
            {
                m_CurrentShift.IsShiftClosed.ValueChanged += IsShiftClosedOnValueChanged;
            }

            AddCurrentShiftToCurrentShiftList();
        }

        private void AddCurrentShiftToCurrentShiftList()
        {
            // Called once during init and again on every IsShiftOpened change, and it adds the
            // shift only while the flag is true.
            if (m_CurrentShift.IsShiftOpened.Value)
            {
                m_CurrentShiftList.Add(m_CurrentShift);
            }
        }

        private void IsShiftOpenedOnValueChanged(object Sender, EventArgs Args)
        {
            AddCurrentShiftToCurrentShiftList();
        }

        private void IsShiftClosedOnValueChanged(object Sender, EventArgs Args)
        {
            // Removes the shift only when the closed flag is true after the change.
            if (m_CurrentShift.IsShiftClosed.Value)
            {
                m_CurrentShiftList.Remove(m_CurrentShift);
            }
        }
    }

    /// <summary>
    /// A single merged row, filled from either a stored shift or the current shift.
    /// </summary>
    public class ShiftData : ObservableObjectBase, IShiftData
    {
        private readonly DispatcherEditableValue<DateTime?> m_OpenTime = new DispatcherEditableValue<DateTime?>();
        private readonly ObservableCollection<IValue<string>> m_DisplayNames = new ObservableCollection<IValue<string>>();
        private readonly ValidatableValue<bool> m_IsSelected = new ValidatableValue<bool>();

        /// <summary>
        /// DisplayNames starts as an empty collection and is replaced by the first update.
        /// </summary>
        public ShiftData(Id<CShift> ShiftId)
        {
            this.ShiftId = ShiftId;
            this.DisplayNames = m_DisplayNames;
            RaisePropertyChanged("DisplayNames");
        }

        public Id<CShift> ShiftId { get; private set; }

        /// <summary>
        /// Время открытия.
        /// </summary>
        public IValue<DateTime?> OpenTime
        {
            get { return m_OpenTime; }
        }

        public IValue<bool> IsSelected
        {
            get { return m_IsSelected; }
        }

        public ObservableCollection<IValue<string>> DisplayNames { get; private set; }

        public void UpdateFromShift(IShift Shift)
        {
            m_OpenTime.Value = Shift.OpenTime;

            // DisplayNames is replaced instead of edited, so PropertyChanged is raised for
            // bindings to pick up the new collection; the mapper is disposed with this object.
            var displayNames = new ObservableCollectionMapper<IValue<string>, IClosedShiftUser>(Shift.Users, CreateUserName);
            RegisterDisposable(displayNames);

            DisplayNames = displayNames;
            RaisePropertyChanged("DisplayNames");
        }

        private IValue<string> CreateUserName(IClosedShiftUser ClosedShiftUser)
        {
            if (ClosedShiftUser == null)
            {
                // A null user maps to an empty name, so the list keeps one entry per user.
                return new DispatcherEditableValue<string>("");
            }

            return new DispatcherEditableValue<string>(ClosedShiftUser.UserName);
        }

        public void UpdateFromCurrentShift(ICurrentShift CurrentShift)
        {
            m_OpenTime.Value = CurrentShift.ShiftOpenTime.Value;

            // Only operators that have a status and whose IsOperatorInShift is true get a display
            // name.
            var shiftOperators = new FilteredCollection<IShiftOperator>(CurrentShift.ShiftOperators)
            {
                Filter = ShiftOperator => ShiftOperator.Status != null && ShiftOperator.Status.IsOperatorInShift.GetVal()
            };

            RegisterDisposable(shiftOperators);

            var displayNames = new ObservableCollectionMapper<IValue<string>, IShiftOperator>(shiftOperators, GetDisplayName);
            RegisterDisposable(displayNames);

            DisplayNames = displayNames;
            RaisePropertyChanged("DisplayNames");
        }

        private IValue<string> GetDisplayName(IShiftOperator ShiftOperator)
        {
            if (ShiftOperator == null)
            {
                return new DispatcherEditableValue<string>("");
            }

            // An operator with no user maps to an empty name; otherwise the user's NameForCheque
            // value is returned as is.
            var user = ShiftOperator.Operator.GetVal();
            if (user == null)
            {
                return new DispatcherEditableValue<string>("");
            }

            return user.NameForCheque;
        }

        public void SetDefaults()
        {
            // Only the selection is reset; the open time and the names are kept.
            SetIsSelected(false);
        }

        public void SetIsSelected(bool IsSelected)
        {
            // Raises IsSelected on this object as well, for bindings on the property rather than
            // on the value.
            m_IsSelected.Value = IsSelected;
            RaisePropertyChanged("IsSelected");
        }
    }
}
