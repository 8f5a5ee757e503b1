/*
 * Null-object fuel limit for a local card, exposed as one shared Instance from the static
 * constructor. Both ids are Invalid, the volume and the unlimited flag come from inherited
 * members, and Update ignores its change data.
 */
using System.Diagnostics.CodeAnalysis;
using VelveTo.SalesManager.LocalProcessing;
using ObraLix.Models.Common;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using LibCommonCs.Observable;

namespace ObraLix.Models.Pos.LocalProcessing.Cards
{
	[ExcludeFromCodeCoverage]
	public class NullLimit : NullModelBase, ILimit
	{
		#region NullObject
		public static NullLimit Instance { get; private set; }
		static NullLimit()
		{
			Instance = new NullLimit();
		}
		#endregion
		#region Свойства
		public Id<CLocalCard> CardId
		{
			get { return Id<CLocalCard>.Invalid; }
		}

		public Id<CFuelKind> FuelKindId
		{
			get { return Id<CFuelKind>.Invalid; }
		}

		public IVolume LimitVolume
		{
			get { return m_LimitVolume; }
		}

		public IValue<bool?> IsUnlimit
		{
			get { return m_ValueNullableBoolFalse; }
		}
		#endregion Свойства

		#region Методы

		/// <summary>
		/// Accepts list change notifications and discards them.
		/// </summary>
		public void Update(VelveTo.ItemsListChangedData ListChangedData)
		{ }

		#endregion Методы
	}
}
