// Members of the configurator wrappers that hand out a child wrapper by index, a colour or an error
// list of a work place: the index is turned into the child's id by the native configurator and the
// wrapper that the class already keeps is pointed at it.
using System.Collections.Generic;
using System.Windows.Media;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using Selsavio.Cfg.Configurator.Validated;

namespace VelveTo.Configurator.impl
{
	unsafe partial class CFuelKindCli
	{
		// The packed native colour keeps red in the lowest byte, then green, then blue (as CValueConverter.ConvertColor reads it).
		public virtual void GetColor(IUpdatableValue<Color?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.FuelKindGetColor(m_NativeConfigurator, m_Id.Value, &value), (Color?)Color.FromRgb((byte)value, (byte)(value >> 8), (byte)(value >> 16)));
		}
	}

	unsafe partial class CFuelKindConfiguratorCli
	{
		public virtual Result SetColor(Id<CFuelKind> Id, Color Color)
		{
			return new Result(Module1.FuelKindConfiguratorSetColor(m_FuelKindConfigurator, Id.Value, (uint)(Color.R | (Color.G << 8) | (Color.B << 16))));
		}
	}

	partial class CFuelPumpCli
	{
		public virtual unsafe IGkFuelNozzle GetNozzle(uint Index)
		{
			return GetNozzle(new Num<CNozzle>(Module1.FuelPumpGetNozzleNum(m_NativeConfigurator, m_Id.Value, Index)));
		}
	}

	unsafe partial class CLevelMeterChannelConfiguratorCli
	{
		public virtual IGkConfiguratorItem FetchItem(uint Index)
		{
			CoreCli.Result result;
			Id<CLevelMeterChannel> out_id = GetItemId(Index, out result);
			if (!result)
			{
				return null;
			}
			m_LevelMeterChannel.SetId(out_id);
			return m_LevelMeterChannel;
		}

		protected override IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			return (IBaseDeviceConfigurator*)m_LmChannelConfigurator;
		}
	}

	partial class CUserCli
	{
		public virtual unsafe IGkUserSoundTrigger GetSoundTrigger(uint Index)
		{
			return GetSoundTrigger(new Id<CMisc>(Module1.UserGetSoundTriggerId(m_NativeConfigurator, m_Id.Value, Index)));
		}

		public virtual unsafe IList<Result> GetAccessRoleGeneralErrors(Id<CWorkPlace> WorkPlace)
		{
			m_AccessRoleGeneralErrors.Clear();
			uint count = Module1.UserGetAccessRoleGeneralErrorsCount(m_NativeConfigurator, m_Id.Value, WorkPlace.Value);
			for (uint i = 0; i < count; i++)
				m_AccessRoleGeneralErrors.Add(new Result(Module1.UserGetAccessRoleGeneralErrorsItem(m_NativeConfigurator, m_Id.Value, WorkPlace.Value, i)));
			return m_AccessRoleGeneralErrors;
		}
	}
}

namespace VelveTo.Configurator.Version.impl
{
	partial class CVersionCli
	{
		public virtual unsafe IGkVersionEntry GetCurrentVersion()
		{
			m_VersionEntry.SetIndex(m_Id, Module1.VersionGetCurrentVersionIndex(m_NativeConfigurator, m_Id.Value));
			return m_VersionEntry;
		}
	}
}

namespace VelveTo.Configurator.Report.impl
{
	partial class CReportCfgDataCli
	{
		public virtual unsafe IGkReportElement GetElement(uint Index)
		{
			return GetElement(new Id<CMisc>(Module1.ReportCfgDataGetElementId(m_NativeConfigurator, m_Id.Value, Index)));
		}
	}
}

namespace VelveTo.Configurator.TradeDisplay.impl
{
	partial class CEpsonParamsCli
	{
		public virtual unsafe void GetHeightDisp(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.EpsonParamsGetHeightDisp(m_Configurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetWidthDisp(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.EpsonParamsGetWidthDisp(m_Configurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsUseAtolPage(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.EpsonParamsGetIsUseAtolPage(m_Configurator, m_Id.Value, &value), value);
		}
	}
}
