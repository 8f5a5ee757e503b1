// Members of the configurator wrappers in CReportFormConfiguratorCli.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using CoreCli.Log;
using VelveTo.ConfiguratorV2;
using VelveTo.Configurator;

namespace VelveTo.Configurator.ReportForm.impl
{
	partial class CReportFormConfiguratorCli
	{
		public virtual unsafe Result AddItem(out Id<CReportForm> NewId)
		{
			uint NewIdNative;
			int result = Module1.ReportFormConfiguratorAddItem(m_ReportFormConfigurator, &NewIdNative);
			NewId = new Id<CReportForm>(NewIdNative);
			return new Result(result);
		}

		public virtual unsafe Result CanAccess()
		{
			return new Result(Module1.ReportFormConfiguratorCanAccess(m_ReportFormConfigurator));
		}

		public virtual unsafe IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint count = Module1.ReportFormConfiguratorGetAllErrorsCount(m_ReportFormConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.ReportFormConfiguratorGetAllErrorsItem(m_ReportFormConfigurator, i)));
			return DestList;
		}

		public virtual unsafe IList<Result> GetErrors(IList<Result> DestList)
		{
			uint count = Module1.ReportFormConfiguratorGetErrorsCount(m_ReportFormConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.ReportFormConfiguratorGetErrorsItem(m_ReportFormConfigurator, i)));
			return DestList;
		}

		public virtual unsafe Id<CReportForm> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			uint result = Module1.ReportFormConfiguratorGetItemId(m_ReportFormConfigurator, Index, &ResNative);
			Res = new Result(ResNative);
			return new Id<CReportForm>(result);
		}

		public virtual unsafe uint GetItemsCount()
		{
			return Module1.ReportFormConfiguratorGetItemsCount(m_ReportFormConfigurator);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool HasError()
		{
			return Module1.ReportFormConfiguratorHasError(m_ReportFormConfigurator);
		}

		public virtual unsafe Result RemoveItem(Id<CReportForm> Id)
		{
			return new Result(Module1.ReportFormConfiguratorRemoveItem(m_ReportFormConfigurator, Id.Value));
		}

		public virtual unsafe Result AddElement(Id<CReportForm> Id, uint Index, Id<CMisc> Element)
		{
			return new Result(Module1.ReportFormConfiguratorAddElement(m_ReportFormConfigurator, Id.Value, Index, Element.Value));
		}

		public virtual unsafe Result MoveElement(Id<CReportForm> Id, uint FromIndex, uint ToIndex)
		{
			return new Result(Module1.ReportFormConfiguratorMoveElement(m_ReportFormConfigurator, Id.Value, FromIndex, ToIndex));
		}

		public virtual unsafe Result RemoveElement(Id<CReportForm> Id, uint Index)
		{
			return new Result(Module1.ReportFormConfiguratorRemoveElement(m_ReportFormConfigurator, Id.Value, Index));
		}

		public virtual unsafe Result SetClass(Id<CReportForm> Id, Id<CReport> Class)
		{
			return new Result(Module1.ReportFormConfiguratorSetClass(m_ReportFormConfigurator, Id.Value, Class.Value));
		}

		public virtual unsafe Result SetDescription(Id<CReportForm> Id, string Description)
		{
			return new Result(Module1.ReportFormConfiguratorSetDescription(m_ReportFormConfigurator, Id.Value, Description));
		}

		public virtual unsafe Result SetElement(Id<CReportForm> Id, uint Index, Id<CMisc> Element)
		{
			return new Result(Module1.ReportFormConfiguratorSetElement(m_ReportFormConfigurator, Id.Value, Index, Element.Value));
		}

		public virtual unsafe Result SetIsShowOnMainScreen(Id<CReportForm> Id, [MarshalAs(UnmanagedType.U1)] bool IsShowOnMainScreen)
		{
			return new Result(Module1.ReportFormConfiguratorSetIsShowOnMainScreen(m_ReportFormConfigurator, Id.Value, IsShowOnMainScreen));
		}

		public virtual unsafe Result SetSortingPriority(Id<CReportForm> Id, uint Value)
		{
			return new Result(Module1.ReportFormConfiguratorSetSortingPriority(m_ReportFormConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetTitle(Id<CReportForm> Id, string Title)
		{
			return new Result(Module1.ReportFormConfiguratorSetTitle(m_ReportFormConfigurator, Id.Value, Title));
		}
	}
}
