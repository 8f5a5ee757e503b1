/*
 * Model of one sales department, kept in step with the departments manager. The constructor calls
 * Update at once, so Name and the two flags are filled at construction. UpdateImpl looks the
 * department up by Id and copies its name and flags into Catel-registered properties. These
 * properties have private setters, so only an update changes them, and the registered property
 * store can raise change notifications.
 */
using CoreCs.BaseTypes;

using VelveTo.SalesManager.GoodsManager;

using ObraLix.Models.Pos.Goods;

using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.Goods.impl
{
	public class Department :
		UpdatableModel<CDepartment, IGkSalesDepartmentsManager>,
		IDepartment
	{
		public Department(
			Id<CDepartment> Id,
			IGkSalesDepartmentsManager ItemSource)
			: base(Id, ItemSource)
		{
			// Runs the first load, which lets a new instance expose data without an explicit
			// Update call.
			Update();
		}

		public string Name
		{
			get { return GetValue<string>(NameProperty); }
			private set { SetValue(NameProperty, value); }
		}

		public bool IsServiceTag
		{
			get { return GetValue<bool>(IsServiceTagProperty); }
			private set { SetValue(IsServiceTagProperty, value); }
		}

		public bool IsForcedMarked
		{
			get { return GetValue<bool>(IsForcedMarkedProperty); }
			private set { SetValue(IsForcedMarkedProperty, value); }
		}

		/// <summary>
		/// Called with the item source held by the base class; it reads the department fresh by Id
		/// on each update.
		/// </summary>
		protected override void UpdateImpl(IGkSalesDepartmentsManager ItemSource)
		{
			var dept = ItemSource.GetDepartmentById(Id);
			// If the department is not found, the update stops here and the earlier values stay,
			// or the registered defaults on the first call.
			if (dept == null)
				return;
			Name = dept.GetName();
			IsServiceTag = dept.IsServiceTag();
			IsForcedMarked = dept.IsForcedMarked();
		}

		/// <summary>
		/// Each property is registered with no default given; the getters read from these entries
		/// through GetValue.
		/// </summary>
		public static readonly Catel.Data.PropertyData NameProperty = RegisterProperty(
			"Name",
			typeof(string),
			null);

		public static readonly Catel.Data.PropertyData IsServiceTagProperty = RegisterProperty(
			"IsServiceTag",
			typeof(bool),
			null);

		public static readonly Catel.Data.PropertyData IsForcedMarkedProperty = RegisterProperty(
			"IsForcedMarked",
			typeof(bool),
			null);
	}
}
