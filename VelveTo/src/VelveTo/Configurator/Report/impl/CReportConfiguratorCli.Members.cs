// Members of the configurator wrappers in CReportConfiguratorCli.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using CoreCli.Log;
using VelveTo.Configurator;

namespace VelveTo.Configurator.Report.impl
{
	partial class CReportConfiguratorCli
	{
		public virtual unsafe Result CanAccess()
		{
			return new Result(Module1.ReportConfiguratorCanAccess(m_QuateVelReportConfigurator));
		}

		public virtual unsafe IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint count = Module1.ReportConfiguratorGetAllErrorsCount(m_QuateVelReportConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.ReportConfiguratorGetAllErrorsItem(m_QuateVelReportConfigurator, i)));
			return DestList;
		}

		public virtual unsafe IList<Result> GetErrors(IList<Result> DestList)
		{
			uint count = Module1.ReportConfiguratorGetErrorsCount(m_QuateVelReportConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.ReportConfiguratorGetErrorsItem(m_QuateVelReportConfigurator, i)));
			return DestList;
		}

		public virtual unsafe Id<CReport> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			uint result = Module1.ReportConfiguratorGetItemId(m_QuateVelReportConfigurator, Index, &ResNative);
			Res = new Result(ResNative);
			return new Id<CReport>(result);
		}

		public virtual unsafe uint GetItemsCount()
		{
			return Module1.ReportConfiguratorGetItemsCount(m_QuateVelReportConfigurator);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool HasError()
		{
			return Module1.ReportConfiguratorHasError(m_QuateVelReportConfigurator);
		}
	}
}
