/*
 * Models permission entries of an access role and a composite entry driven by a master permission.
 * Each Permission keeps its current value in a dispatcher-backed editable value and exposes, once
 * Init runs, a selector over the values allowed by ValidPermissions. Choosing a value in the
 * selector calls Set inside a begin/end transaction pair, and subclasses apply it through
 * SetValue. Subclasses push model values back with UpdateCurrent, which raises CurrentChanged only
 * on a real change. Child permissions sit in a private list exposed read-only and sorted
 * recursively by the numeric value of Name. CompositePermission forwards writes, allowed values
 * and read-only state to its master and mirrors the master's selected value.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Catel;
using Catel.Collections;
using CoreCli.Log;
using CoreCs.Collections;
using CoreCs.Comparers;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.Manager;
using ObraLix.ViewModels.Configuration.AccessRole.Permissions.Groups;
using Infralution.Localization.Wpf;

namespace ObraLix.ViewModels.Configuration.AccessRole.Permissions
{
	public abstract class Permission : ObservableObjectBase, IPermission
	{
		#region fields
		/// <summary>
		/// Value the selector shows as selected; UpdateCurrent writes it after checking it against
		/// ValidPermissions.
		/// </summary>
		private readonly DispatcherEditableValue<PermissionValue?> m_CurrentValue = new DispatcherEditableValue<PermissionValue?>();
		private readonly ObservableCollection<IPermission> m_SlavePermissions = new ObservableCollection<IPermission>();
		private readonly ReadOnlyObservableCollection<IPermission> m_SlavePermissionsRO;
		private IItemsCollectionView<PermissionValue?> m_CurrentSelector;
		/// <summary>
		/// Static, so one comparer is shared by every instance; it orders by the integer value of
		/// Name.
		/// </summary>
		private static readonly IComparer<IPermission> m_PermissionComparer = new CustomComparer<IPermission>(PermissionCompareFunc);
		#endregion

		/// <summary>
		/// DelayInit lets a subclass assign its own fields before Init, which reads
		/// ValidPermissions. CompositePermission passes true because its ValidPermissions reads the
		/// master, which is still null while the base constructor runs.
		/// </summary>
		protected Permission(IPermissionGroup		Parent,
												 PermissionName	Name,
												 ITransactionControl TransactionControl,
												 IItemsCollectionViewFactory CollectionViewFactory, 
												 bool DelayInit = false)
		{
			Argument.IsNotNull("Parent", Parent);
			Argument.IsNotNull("TransactionControl", TransactionControl);
			Argument.IsNotNull("CollectionViewFactory", CollectionViewFactory);

			this.Name = Name;
			this.TransactionControl = TransactionControl;
			this.CollectionViewFactory = CollectionViewFactory;
			this.Parent = Parent;

			m_SlavePermissionsRO = new ReadOnlyObservableCollection<IPermission>(m_SlavePermissions);

			if (!DelayInit)
			{
				Init();
			}
		}

		protected void Init()
		{
			// Current stays null until this runs. Picks go through SelectedValueSetter, and
			// OnCurrentPermissionSet receives the result of each finished set.
			m_CurrentSelector = CollectionViewFactory.Create(PermissionsHelper.GetAvailablePermissions(ValidPermissions), m_CurrentValue,
				Value => Value, SelectedValueSetter, "CurrentPermission")
				.OnFinished(OnCurrentPermissionSet, true).Async().Build();
		}

		#region public methods
		public event EventHandler<EventArgs> CurrentChanged = delegate { };

		public CoreCli.Result Set(PermissionValue? NewValue)
		{
			// Mixed and undefined nodes report success without changing anything.
			if ((ValidPermissions == ValidPermissions.MixedNode) ||
				(ValidPermissions == ValidPermissions.Undefined))
			{
				return CoreCli.ResCode.GK_S_OK;
			}

			if (!PermissionsHelper.IsValid(NewValue, ValidPermissions))
			{
				return CoreCli.ResCode.GK_E_UNABLE_EXECUTE_COMMAND;
			}
  
			return SetValue(NewValue);
		}

		public void Sort()
		{
			m_SlavePermissions.ForEach(t =>
			{
				t.Sort();
			});

			// Each child sorts its own children first, then the list is ordered by CompareTo; with
			// Name values 3 and 1, the child with 1 comes first.
			m_SlavePermissions.SortCollection(Comparer<IPermission>.Create((Left, Rigth) =>
			{
				return Left.CompareTo(Rigth);
			}));
		}

		public virtual int CompareTo(IPermission Other)
		{
			return m_PermissionComparer.Compare(this, Other);
		}
		#endregion

		#region abstract methods
		protected abstract CoreCli.Result SetValue(PermissionValue? Value);
		#endregion

		#region virtual methods
		protected virtual void OnCurrentChanged()
		{
			CurrentChanged(this, EventArgs.Empty);
		}
		#endregion

		#region protected methods
		/// <summary>
		/// A value not valid for ValidPermissions is dropped silently, and an equal value raises no
		/// event, so repeated model notifications stay quiet.
		/// </summary>
		protected void UpdateCurrent(PermissionValue? Value)
		{
			if (PermissionsHelper.IsValid(Value, ValidPermissions))
			{
				if (m_CurrentValue.Value != Value)
				{
					m_CurrentValue.Value = Value;
					OnCurrentChanged();
				}
			}
		}
		protected void AddSlavePermissions(IEnumerable<IPermission> SlavePermissions)
		{
			SlavePermissions.ForEach(t => m_SlavePermissions.Add(t));
		}
		protected void RemoveSlavePermissions(IEnumerable<IPermission> SlavePermissions)
		{
			SlavePermissions.ForEach(t => m_SlavePermissions.Remove(t));
		}
		#endregion
		#region privat methods
		/// <summary>
		/// If the transaction cannot begin, Set is not called. Otherwise EndTransaction runs even
		/// when Set failed, and Set's failure takes precedence over EndTransaction's result.
		/// </summary>
		private CoreCli.Result SelectedValueSetter(PermissionValue? PermissionValue)
		{
			var res = TransactionControl.BeginTransaction();
			if (!res)
			{
				return res;
			}

			res = Set(PermissionValue);

			var endRes = TransactionControl.EndTransaction();
			if (!res)
			{
				return res;
			}

			return endRes;
		}
		private void OnCurrentPermissionSet(CoreCli.Result Res)
		{
			if (Res)
			{
				OnCurrentChanged();
			}
		}
		private static int PermissionCompareFunc(IPermission LeftPermission, IPermission RightPermission)
		{
			return ((int)LeftPermission.Name).CompareTo((int)RightPermission.Name);
		}
		#endregion
		#region properties
		/// <summary>
		/// Localized display text of Name.
		/// </summary>
		public virtual string PermissionName { get { return ResourceEnumConverter.ConvertToString(Name); } }
		public PermissionName Name { get; private set; }
		public IItemsCollectionView<PermissionValue?> Current { get { return m_CurrentSelector; } }
		public bool Selectable { get; private set; }
		public virtual bool IsReadOnly { get; private set; }
		public ReadOnlyObservableCollection<IPermission> SlavePermissions { get { return m_SlavePermissionsRO; } }
		public abstract ValidPermissions ValidPermissions { get; }
		protected ITransactionControl TransactionControl { get; private set; }
		protected IItemsCollectionViewFactory CollectionViewFactory { get; private set; }
		protected IPermissionGroup Parent { get; private set; }
		#endregion
	}
	public class CompositePermission : Permission
	{
		#region fields
		private readonly IPermission m_MasterPermission;
		private readonly IEnumerable<IPermission> m_SlavePermissions;
		#endregion

		public CompositePermission(IPermissionGroup 	Parent,
												      PermissionName	Name,
												      ITransactionControl TransactionControl,
															IItemsCollectionViewFactory CollectionViewFactory,
															IPermission MasterPermission, 
															IEnumerable<IPermission> SlavePermissions) 
			: base(Parent, Name, TransactionControl, CollectionViewFactory, true)
		{
			m_MasterPermission = MasterPermission;
			m_SlavePermissions = SlavePermissions;
			// The given slaves become this entry's children in the base list, which the base
			// exposes and sorts.
			AddSlavePermissions(m_SlavePermissions);
			
			// Init must follow the master's assignment, since ValidPermissions reads it; Update
			// then copies the master's selected value.
			Init();
			Update();

			// Both handlers are removed again in OnDisposing.
			m_MasterPermission.CurrentChanged += MasterPermissionOnCurrentChanged;
			m_MasterPermission.PropertyChanged += MasterPermissionOnPropertyChanged;
		}

		#region protected  methods

		protected override CoreCli.Result SetValue(PermissionValue? Value)
		{
			return m_MasterPermission.Set(Value);
		}

		/// <summary>
		/// Unsubscribes first, then disposes the master and each slave it was given. It removes the
		/// slaves from the child list before base disposal.
		/// </summary>
		protected override void OnDisposing()
		{
			m_MasterPermission.CurrentChanged -= MasterPermissionOnCurrentChanged;
			m_MasterPermission.PropertyChanged -= MasterPermissionOnPropertyChanged;

			m_MasterPermission.Dispose();

			CoreCs.MethodExt.EnumearbleExt.ForEach(m_SlavePermissions, t => t.Dispose());
			RemoveSlavePermissions(m_SlavePermissions);

			base.OnDisposing();
		}

		#endregion
		#region privat methods
		/// <summary>
		/// Only IsReadOnly is forwarded, because this entry's IsReadOnly reads the master's value.
		/// </summary>
		private void MasterPermissionOnPropertyChanged(object Sender, PropertyChangedEventArgs Args)
		{
			if (Args.PropertyName != "IsReadOnly")
			{
				return;
			}

			RaisePropertyChanged("IsReadOnly");
		}
		private void MasterPermissionOnCurrentChanged(object Sender, EventArgs EventArgs)
		{
			Update();
		}
		/// <summary>
		/// The master's selection passes through UpdateCurrent, which validates it against the
		/// master's own ValidPermissions.
		/// </summary>
		private void Update()
		{
			UpdateCurrent(m_MasterPermission.Current.Selected);
		}
		#endregion
		#region properties
		public override ValidPermissions ValidPermissions { get { return m_MasterPermission.ValidPermissions; } }
		public override bool IsReadOnly { get { return m_MasterPermission.IsReadOnly; } }
		#endregion
	}
}
