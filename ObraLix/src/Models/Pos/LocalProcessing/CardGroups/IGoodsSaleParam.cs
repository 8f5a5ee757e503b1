using System.Linq.Expressions;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Sys;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using Catel.Data;
using Catel.Runtime.Serialization;
using CoreCs.Values.common.Value;
using VelveTo;
using ObraLix.Models.Common;
using VelveTo.SalesManager.LocalProcessing;
using VelveTo.SalesManager.LocalProcessing.CardsGroupManager;
using ObraLix.Models.Pos.LocalProcessing.CardGroups.factories;

namespace ObraLix.Models.Pos.LocalProcessing.CardGroups
{
	public interface IGoodsSaleParam
	{
		/// <summary>
		/// Код отдела
		/// </summary>
		Id<CDepartment> DepartmentId
			{get;}
		/// <summary>
		/// Код группы карт
		/// </summary>
		IValue<Id<CLocalCardsGroup>> GroupId
			{get;}
		/// <summary>
		/// Скидка отдела в процентах.
		/// </summary>
		IDiscount DepartmentDiscountPercent
			{get;}
		/// <summary>
		/// Наценка отдела в процентах.
		/// </summary>
		IDiscount DepartmentSurchargePercent
			{get;}
		/// <summary>
		/// Является ли цена отдела базовой.
		/// </summary>
		IValue<bool?> IsBasePrice
			{get;}
		/// <summary>
		/// Является ли скидка отдела в процентах.
		/// </summary>
		IValue<bool?> IsDiscountPercent
			{get;}
		/// <summary>
		/// Является ли наценка отдела в процентах.
		/// </summary>
		IValue<bool?> IsSurchargePercent
			{get;}
		/// <summary>
		/// Закрыт ли отдел.
		/// </summary>
		IValue<bool?> IsRestricted
			{get;}

		/// <summary>
		/// Обновить данные.
		/// </summary>
		void Update(ItemsListChangedData UpdateData);
	}//IGoodsSaleParam
}//ObraLix.Models.Pos.LocalProcessing.CardGroups
