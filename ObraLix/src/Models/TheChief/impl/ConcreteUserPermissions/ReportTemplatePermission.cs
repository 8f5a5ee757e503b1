/*
 * Decides whether the current user may use one report form, found through a changeable form id.
 * Access is denied when there is no current user or when the form id is in that user's prohibited
 * report forms. Update reruns this check when the form id value changes and when the user's
 * prohibited collection changes.
 */
using System.Collections.Specialized;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Sys;

namespace ObraLix.Models.TheChief.impl.ConcreteUserPermissions
{
	internal class ReportTemplatePermission : UserRightsManager.UserPermissionBase
	{
		#region field(s)

		private readonly IValue<Id<CReportForm>> m_ReportFormId;

		#endregion field(s) ====================================================

		#region constructor(s)

		public ReportTemplatePermission (UserRightsManager Manager, ILog Log, IValue<Id<CReportForm>> ReportFormId)
			: base (Manager, Log)
		{
			m_ReportFormId = ReportFormId;
			// Re-evaluates access whenever the bound form id changes to a new value.
			RegisterWeakValueChangedEvent (m_ReportFormId, (Sender, Args) => Update ());
		}

		#endregion constructor(s) ===============================================

		#region methods

		protected override void Update ()
		{
			// A missing user counts as forbidden, so access stays false until a user is set.
			bool isForbidden = CurrentUser == null || CurrentUser.ProhibitedReportForms.Contains (m_ReportFormId.GetVal ());
			SetHasAccess(!isForbidden);
		}

		protected override void Subscribe (IUser User)
		{
			User.ProhibitedReportForms.CollectionChanged += ProhibitedReportFormsOnCollectionChanged;
		}

		protected override void Unsubscribe (IUser User)
		{
			// Detaches the same handler that Subscribe attached.
			User.ProhibitedReportForms.CollectionChanged -= ProhibitedReportFormsOnCollectionChanged;
		}

		#endregion methods ======================================================

		private void ProhibitedReportFormsOnCollectionChanged (object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
		{
			Update ();
		}
	}
}
