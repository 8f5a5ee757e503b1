// Members of the configurator wrappers in CStationConfiguratorCli.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using Selsavio.GkTypes;
using Selsavio.Cfg.Configurator.Validated;
using CoreCli.Log;
using VelveTo.ConfiguratorV2;
using VelveTo.Configurator;

namespace VelveTo.Configurator.impl
{
	partial class CStationConfiguratorCli
	{
		public virtual unsafe Result CanAccess()
		{
			return new Result(Module1.StationConfiguratorCanAccess(m_StationConfigurator));
		}

		public virtual unsafe IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint count = Module1.StationConfiguratorGetAllErrorsCount(m_StationConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.StationConfiguratorGetAllErrorsItem(m_StationConfigurator, i)));
			return DestList;
		}

		public virtual unsafe IList<Result> GetErrors(IList<Result> DestList)
		{
			uint count = Module1.StationConfiguratorGetErrorsCount(m_StationConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.StationConfiguratorGetErrorsItem(m_StationConfigurator, i)));
			return DestList;
		}

		public virtual unsafe Id<CStation> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			uint result = Module1.StationConfiguratorGetItemId(m_StationConfigurator, Index, &ResNative);
			Res = new Result(ResNative);
			return new Id<CStation>(result);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool HasError()
		{
			return Module1.StationConfiguratorHasError(m_StationConfigurator);
		}

		public virtual unsafe Result SetAddress(string Address)
		{
			return new Result(Module1.StationConfiguratorSetAddress(m_StationConfigurator, Address));
		}

		public virtual unsafe Result SetCleanupPeriodMaxStoreDays(int CleanupPeriodMaxStoreDays)
		{
			return new Result(Module1.StationConfiguratorSetCleanupPeriodMaxStoreDays(m_StationConfigurator, CleanupPeriodMaxStoreDays));
		}

		public virtual unsafe Result SetCleanupPeriodMinCleanDays(int CleanupPeriodMinCleanDays)
		{
			return new Result(Module1.StationConfiguratorSetCleanupPeriodMinCleanDays(m_StationConfigurator, CleanupPeriodMinCleanDays));
		}

		public virtual unsafe Result SetCompanyName(string CompanyName)
		{
			return new Result(Module1.StationConfiguratorSetCompanyName(m_StationConfigurator, CompanyName));
		}

		public virtual unsafe Result SetCurrency(TCurrencies Currency)
		{
			return new Result(Module1.StationConfiguratorSetCurrency(m_StationConfigurator, (int)Currency));
		}

		public virtual unsafe Result SetGasKitArchivePath(string GasKitArchivePath)
		{
			return new Result(Module1.StationConfiguratorSetGasKitArchivePath(m_StationConfigurator, GasKitArchivePath));
		}

		public virtual unsafe Result SetGkLanguage(TGkLanguage GkLanguage)
		{
			return new Result(Module1.StationConfiguratorSetGkLanguage(m_StationConfigurator, (int)GkLanguage));
		}

		public virtual unsafe Result SetIsAutoFuelPriceFromBradeto([MarshalAs(UnmanagedType.U1)] bool IsAutoFuelPriceFromBradeto)
		{
			return new Result(Module1.StationConfiguratorSetIsAutoFuelPriceFromBradeto(m_StationConfigurator, IsAutoFuelPriceFromBradeto));
		}

		public virtual unsafe Result SetIsDashboard2Enable([MarshalAs(UnmanagedType.U1)] bool IsDashboard2Enable)
		{
			return new Result(Module1.StationConfiguratorSetIsDashboard2Enable(m_StationConfigurator, IsDashboard2Enable));
		}

		public virtual unsafe Result SetLogLevel(TLogLevels LogLevel)
		{
			return new Result(Module1.StationConfiguratorSetLogLevel(m_StationConfigurator, (int)LogLevel));
		}

		public virtual unsafe Result SetName(string Name)
		{
			return new Result(Module1.StationConfiguratorSetName(m_StationConfigurator, Name));
		}

		public virtual unsafe Result SetNetReceiveTimeout(int NetReceiveTimeout)
		{
			return new Result(Module1.StationConfiguratorSetNetReceiveTimeout(m_StationConfigurator, NetReceiveTimeout));
		}

		public virtual unsafe Result SetNetSendTimeout(int NetSendTimeout)
		{
			return new Result(Module1.StationConfiguratorSetNetSendTimeout(m_StationConfigurator, NetSendTimeout));
		}

		public virtual unsafe Result SetNumber(int Number)
		{
			return new Result(Module1.StationConfiguratorSetNumber(m_StationConfigurator, Number));
		}

		public virtual unsafe Result SetRecognitionBroadcastPort(int RecognitionBroadcastPort)
		{
			return new Result(Module1.StationConfiguratorSetRecognitionBroadcastPort(m_StationConfigurator, RecognitionBroadcastPort));
		}

		public virtual unsafe Result SetSolroZoDashboardAddress(string SolroZoDashboardAddress)
		{
			return new Result(Module1.StationConfiguratorSetSolroZoDashboardAddress(m_StationConfigurator, SolroZoDashboardAddress));
		}

		public virtual unsafe Result SetSolroZoFuelProcessingAddress(string SolroZoFuelProcessingAddress)
		{
			return new Result(Module1.StationConfiguratorSetSolroZoFuelProcessingAddress(m_StationConfigurator, SolroZoFuelProcessingAddress));
		}

		public virtual unsafe Result SetSolroZoFuelSslCertificate(string SolroZoFuelSslCertificate)
		{
			return new Result(Module1.StationConfiguratorSetSolroZoFuelSslCertificate(m_StationConfigurator, SolroZoFuelSslCertificate));
		}

		public virtual unsafe Result SetSolroZoGoodsProcessingAddress(string SolroZoGoodsProcessingAddress)
		{
			return new Result(Module1.StationConfiguratorSetSolroZoGoodsProcessingAddress(m_StationConfigurator, SolroZoGoodsProcessingAddress));
		}

		public virtual unsafe Result SetSolroZoGoodsSslCertificate(string SolroZoGoodsSslCertificate)
		{
			return new Result(Module1.StationConfiguratorSetSolroZoGoodsSslCertificate(m_StationConfigurator, SolroZoGoodsSslCertificate));
		}

		public virtual unsafe Result SetSupportPhone(string SupportPhone)
		{
			return new Result(Module1.StationConfiguratorSetSupportPhone(m_StationConfigurator, SupportPhone));
		}
	}
}
