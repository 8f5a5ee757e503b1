/*
 * Specializes the generic description-document screen for office departments. The department
 * description list acts as the manager, and the screen is registered under the operator office
 * departments catalog id, with navigation and log passed through.
 */
using VelveTo.Authorization;
using CoreCli.Log;

using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Departments {
	public class DepartmentDescriptionDocumentScreen :
		DescriptionDocumentScreen<COfficeDepartment, IDepartmentDescriptionDocument, IDepartment>, IDepartmentDescriptionDocumentScreen {
		/// <summary>
		/// The base takes navigation first and the manager third, so the argument order differs
		/// from this constructor's parameter order.
		/// </summary>
		public DepartmentDescriptionDocumentScreen ( IDepartmentDescriptionList DepartmentsManager,
		                                             IGasKitNavigation GasKitNavigation, ILog Log ) :
			base( GasKitNavigation, UiScreens.screen_OPERATOR_OFFICE_CATALOGS_DEPARTMENTS, DepartmentsManager, Log ) {}
	}
}
