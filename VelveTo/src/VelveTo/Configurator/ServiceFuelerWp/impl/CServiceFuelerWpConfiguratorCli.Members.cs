// Members of the section configurator classes: each reads or writes its value through the
// native configurator of its section (LibCliConfigurator.dll; see Module1.SectionObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using CoreCli.Log;
using VelveTo.Configurator.ServiceFuelerWp;

namespace VelveTo.Configurator.ServiceFuelerWp.impl
{
	unsafe partial class CServiceFuelerWpConfiguratorCli
	{
		public virtual Result SetComment(Id<CWorkPlace> Id, string Value)
		{
			return new Result(Module1.ServiceFuelerWpConfiguratorSetComment(m_ServiceFuelerWpConfigurator, Id.Value, Value));
		}

		public virtual Result SetDeviceIdentificator(Id<CWorkPlace> Id, string Value)
		{
			return new Result(Module1.ServiceFuelerWpConfiguratorSetDeviceIdentificator(m_ServiceFuelerWpConfigurator, Id.Value, Value));
		}

		public virtual Id<CWorkPlace> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			Id<CWorkPlace> Value = new Id<CWorkPlace>(Module1.ServiceFuelerWpConfiguratorGetItemId(m_ServiceFuelerWpConfigurator, Index, &ResNative));
			Res = new Result(ResNative);
			return Value;
		}

		public virtual Result AddItem(out Id<CWorkPlace> NewId)
		{
			uint NewIdNative;
			Result Res = new Result(Module1.ServiceFuelerWpConfiguratorAddItem(m_ServiceFuelerWpConfigurator, &NewIdNative));
			NewId = new Id<CWorkPlace>(NewIdNative);
			return Res;
		}

		public virtual Result RemoveItem(Id<CWorkPlace> Id)
		{
			return new Result(Module1.ServiceFuelerWpConfiguratorRemoveItem(m_ServiceFuelerWpConfigurator, Id.Value));
		}

		public virtual uint GetItemsCount()
		{
			return Module1.ServiceFuelerWpConfiguratorGetItemsCount(m_ServiceFuelerWpConfigurator);
		}

		public virtual bool HasError()
		{
			return Module1.ServiceFuelerWpConfiguratorHasError(m_ServiceFuelerWpConfigurator);
		}

		public virtual IList<Result> GetErrors(IList<Result> DestList)
		{
			uint Count = Module1.ServiceFuelerWpConfiguratorGetErrorsCount(m_ServiceFuelerWpConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.ServiceFuelerWpConfiguratorGetErrorsAt(m_ServiceFuelerWpConfigurator, Index)));
			return DestList;
		}

		public virtual IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint Count = Module1.ServiceFuelerWpConfiguratorGetAllErrorsCount(m_ServiceFuelerWpConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.ServiceFuelerWpConfiguratorGetAllErrorsAt(m_ServiceFuelerWpConfigurator, Index)));
			return DestList;
		}

		public virtual Result CanAccess()
		{
			return new Result(Module1.ServiceFuelerWpConfiguratorCanAccess(m_ServiceFuelerWpConfigurator));
		}
	}

}
