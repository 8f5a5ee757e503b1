/*
 * Stands in for a missing user: NullUser.Instance is the shared object, every name property
 * returns the base class's m_ValueStringNullStr value, no report forms are prohibited and every
 * permission check fails. NullUserExt recognises it by reference.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using CoreCs.Values;
using CoreCs.Values.common.Value;
using VelveTo.AccessManager;
using ObraLix.Models.Pos.Common;

namespace ObraLix.Models.Sys
{
	public static class NullUserExt
	{
		/// <summary>
		/// Compares against the singleton by reference, so a NullUser built with the public
		/// constructor gives false.
		/// </summary>
		public static bool IsNullUser(IUser User)
		{
			return ReferenceEquals(User, NullUser.Instance);
		}
	}

	[ExcludeFromCodeCoverage]
	public class NullUser : NullPosModelBase<CoreCs.BaseTypes.CUser>, IUser
	{
		/// <summary>Конструктор.</summary>
		public NullUser() : base() { }

		/// <summary>Экземпляр класса.</summary>
		public static NullUser Instance { get; private set; }

		static NullUser()
		{
			Instance = new NullUser();
		}

		public IValue<string> DisplayLoginName
		{
			get { return m_ValueStringNullStr; }
		}

		public IValue<string> FullName
		{
			get { return m_ValueStringNullStr; }
		}

		public IValue<string> NameForCheque
		{
			get { return m_ValueStringNullStr; }
		}

		public ObservableCollection<Id<CoreCs.BaseTypes.CReportForm>> ProhibitedReportForms
		{
			get { return m_ProhibitedReportForms; }
		}

		private readonly ObservableCollection<Id<CoreCs.BaseTypes.CReportForm>> m_ProhibitedReportForms =
			new ObservableCollection<Id<CoreCs.BaseTypes.CReportForm>>();

		/// <summary>
		/// Returns false for every permission, so any permission object bound to this user reports
		/// no access.
		/// </summary>
		public bool HavePermissionOnCurrentWorkPlace(TAccessPermissions Permission)
		{
			return false;
		}
	}
}
