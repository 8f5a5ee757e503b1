/*
 * Presents two model permission flags, view and edit, as one access level: no access, read or
 * edit. Writes arrive through SetValue, which turns a level into a pair of flag writes via
 * SetPermissions. In the other direction, any ValueChanged on either flag reruns Update, which
 * rebuilds the level from the flags. A separate CanEdit watch keeps IsReadOnly current. Handlers
 * are attached in the constructor after the first Update and removed in OnDisposing.
 */
using System;
using System.ComponentModel;
using CoreCs.Collections;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.AccessRole;
using ObraLix.Models.Configuration.Manager;
using IModelPermission = ObraLix.Models.Configuration.AccessRole.IPermission;

namespace ObraLix.ViewModels.Configuration.AccessRole.Permissions
{
	public class EditorPermission : Permission
	{
		#region Member Variables

		/// <summary>
		/// The view flag's IsSet value decides between NoAccess and any higher level.
		/// </summary>
		private readonly IModelPermission m_ViewPermission;
		private readonly IModelPermission m_EditPermission;

		private bool m_IsReadOnly;

		#endregion

		#region Construction & Destruction



		public EditorPermission(IPermissionGroup Parent,
								PermissionName Name,
								ITransactionControl TransactionControl,
								IItemsCollectionViewFactory CollectionViewFactory,
								IModelPermission ViewPermission,
								IModelPermission EditPermission)
			: base(Parent, Name, TransactionControl, CollectionViewFactory, false)
		{
			Catel.Argument.IsNotNull("ViewPermission", ViewPermission);
			Catel.Argument.IsNotNull("EditPermission", EditPermission);

			m_ViewPermission = ViewPermission;
			m_EditPermission = EditPermission;
			// Computes the starting level before any handler is attached, so the first state does
			// not depend on a change event firing.
			Update();

			m_ViewPermission.IsSet.ValueChanged += IsSetOnValueChanged;
			m_EditPermission.IsSet.ValueChanged += IsSetOnValueChanged;

			m_ViewPermission.IsSet.PropertyChanged += IsSetOnPropertyChanged;
			m_EditPermission.IsSet.PropertyChanged += IsSetOnPropertyChanged;

			UpdateIsReadOnly();
		}
		#endregion

		#region Properties
		public override ValidPermissions ValidPermissions
		{
			get { return ValidPermissions.Editor; }
		}

		public override bool IsReadOnly
		{
			get { return m_IsReadOnly; }
		}
		#endregion

		#region Overrides of Permission

		/// <summary>
		/// Null, NoAccess, HasAccess and any value not listed fall through to the default and clear
		/// both flags; Read, for example, writes view true and edit false.
		/// </summary>
		protected override CoreCli.Result SetValue(PermissionValue? Value)
		{
			if (Value != null)
			{
				switch (Value.Value)
				{
					case PermissionValue.NoAccess:
					case PermissionValue.HasAccess:
						// false
						break;

					case PermissionValue.Read:
						return SetPermissions(true, false);

					case PermissionValue.Edit:
						return SetPermissions(true, true);
				}
			}

			// default
			return SetPermissions(false, false);
		}
		#endregion
		#region Overrides of Model

		/// <summary>
		/// Detaches from both flags' events, which would otherwise keep referencing this object.
		/// </summary>
		protected override void OnDisposing()
		{
			m_ViewPermission.IsSet.ValueChanged -= IsSetOnValueChanged;
			m_EditPermission.IsSet.ValueChanged -= IsSetOnValueChanged;

			m_ViewPermission.IsSet.PropertyChanged -= IsSetOnPropertyChanged;
			m_EditPermission.IsSet.PropertyChanged -= IsSetOnPropertyChanged;

			base.OnDisposing();
		}
		#endregion

		#region Event Handlers
		private void IsSetOnValueChanged(object Sender, EventArgs Args)
		{
			Update();
		}
		private void IsSetOnPropertyChanged(object Sender, PropertyChangedEventArgs Args)
		{
			// Only CanEdit changes affect read-only state; other property notifications from the
			// flags are ignored.
			if (Args.PropertyName != "CanEdit")
				return;

			UpdateIsReadOnly();
		}
		#endregion

		#region Member Functions
		private void UpdateIsReadOnly()
		{
			// The level counts as read-only if either flag cannot be edited, since changing the
			// level writes both.
			m_IsReadOnly = !m_ViewPermission.IsSet.CanEdit ||
						   !m_EditPermission.IsSet.CanEdit;

			RaisePropertyChanged("IsReadOnly");
		}

		private void Update()
		{
			// Edit is consulted only when view is set, so view false with edit true still reads as
			// NoAccess.
			if (m_ViewPermission.IsSet.GetVal())
			{
				if (m_EditPermission.IsSet.GetVal())
				{
					// edit
					UpdateCurrent(PermissionValue.Edit);
				}
				else
				{
					// read-only
					UpdateCurrent(PermissionValue.Read);
				}
			}
			else
			{
				// no access
				UpdateCurrent(PermissionValue.NoAccess);
			}
		}

		private CoreCli.Result SetPermissions(bool? Read, bool? Edit)
		{
			// A request for edit without read is raised to include read, so SetPermissions(null,
			// true) writes view true.
			if (Edit == true)
			{
				// always grant read access with edit access
				Read = true;
			}

			var Res = m_ViewPermission.Set(Read);
			// The edit flag is written only if the view write's result tests true; otherwise the
			// view write already made stays and its result is returned.
			if (Res)
			{
				Res = m_EditPermission.Set(Edit);
			}

			return Res;
		}
		#endregion
	}
}
