/*
 * Tests by reference whether an IDepartment is the NullDepartment singleton; a null argument
 * yields false.
 */
using Catel.Data;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Goods
{
	public static class DepartmentExt
	{
		public static bool IsNullObject(this IDepartment Department)
		{
			return object.ReferenceEquals(Department, NullDepartment.Instance);
		}
	}
}
