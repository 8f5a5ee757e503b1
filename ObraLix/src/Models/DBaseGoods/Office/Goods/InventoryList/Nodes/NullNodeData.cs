/*
 * Provides a shared INodeData for COfficeGoodsNode that carries no real node. It is built once in
 * the static constructor and exposed as Instance. Name, FullName, Address and Detail all return
 * the same base-class value, m_ValueStringEmpty. NodeType and Num return per-instance value
 * objects.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using VelveTo.Office.Goods.InventoryList;

using ObraLix.Models.Pos.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes {
	/// <summary>Пустая модель.</summary>
	public class NullNodeData : NullPosModelBase<COfficeGoodsNode>, INodeData {
		public static NullNodeData Instance { get; private set; }

		static NullNodeData() {
			Instance = new NullNodeData();
		}

		#region Implementation of INodeData

		public IValue<string> Name {
			get { return m_ValueStringEmpty; }
		}

		public IValue<string> FullName {
			get { return m_ValueStringEmpty; }
		}

		public IValue<string> Address {
			get { return m_ValueStringEmpty; }
		}

		public IValue<string> Detail {
			get { return m_ValueStringEmpty; }
		}

		public IValue<TNodeTypes?> NodeType {
			get { return m_NodeType; }
		}

		public IValue<Num<COfficeGoodsNode>> Num {
			get { return m_Num; }
		}

		#endregion

		/// <summary>
		/// Both value objects are created with no argument, so they hold whatever the
		/// ValidatableValue and EditableValue types start with.
		/// </summary>
		private readonly IValue<TNodeTypes?> m_NodeType = new ValidatableValue<TNodeTypes?>( );

		private readonly IValue<Num<COfficeGoodsNode>> m_Num = new EditableValue<Num<COfficeGoodsNode>>( );
	}
}
