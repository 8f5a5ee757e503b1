/*
 * Null-object goods item, visible only inside its assembly, with one shared Instance built by the
 * static constructor. Text properties return the inherited null-text string, the amount and base
 * price are zero, and IsService is false. AvailableAmountVal returns the inherited quantity object
 * rather than creating a new one.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Catel.Data;
using Catel.Runtime.Serialization;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Goods
{
	[ExcludeFromCodeCoverage]
	internal class NullGoods : NullPosModelBase<CGoods>, IGoods
	{
		#region NullObject
		public static NullGoods Instance { get; private set; }
		static NullGoods()
		{
			Instance = new NullGoods();
		}
		#endregion

		#region Свойства
		public string Article
		{
			get { return m_TextNullStr; }
		}

		public string Name
		{
			get { return m_TextNullStr; }
		}

		public Id<CDepartment> DepartmentId
		{
			// Returns the Invalid id, so this item is tied to no department.
			get { return Id<CDepartment>.Invalid; }
		}

		public string DepartmentName
		{
			get { return m_TextNullStr; }
		}

		public bool IsService
		{
			get { return false; }
		}

		public double AvailableAmount
		{
			get { return 0; }
		}

		public decimal BasePrice
		{
			get { return 0; }
		}

		public IQuantity AvailableAmountVal
		{
			get { return m_Quantity; }
		}
		#endregion
	}
}
