using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;

using VelveTo.SalesManager;

namespace ObraLix.Models.Pos.Sales {
	/// <summary>
	///   Описание ограничений по покупке топлива, налаженных на корзину
	/// </summary>
	public interface IFuelLimit
		: IIdentifiable<CFuelKind> {
		IVolume VolumeLimit { get; }
		ISum SumLimit { get; }

		void Update(IGkRestrictions Restrictions);
		}
	}
