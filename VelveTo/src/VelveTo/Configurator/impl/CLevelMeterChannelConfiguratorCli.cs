/*
 * Connects the managed level gauge channel configurator interface to the native channel
 * configurator held in m_LmChannelConfigurator. Adding a channel goes through the AddItem(out)
 * overload. Fetching by id points the single shared CLevelMeterChannelCli wrapper at the requested
 * channel and returns it.
 */
using Selsavio.GkTypes;
using Selsavio.Cfg.Configurator.Validated;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;


namespace VelveTo.Configurator.impl
{
	//****************************************************************************
	/// <summary>
	///  Интерфейс конфигуратора базовых характеристик каналов УЗ.
	/// </summary>
	internal unsafe partial class CLevelMeterChannelConfiguratorCli : 
		CConfiguratorBaseCli,
		IGkLevelMeterChannelConfigurator 
	{
		IGkLog m_Log;

		/// <summary>
		/// The agent-level configurator this channel configurator works with.
		/// </summary>
		CAgentConfiguratorCli m_Configurator;
		/// <summary>
		/// One reusable channel wrapper, re-pointed by every fetch.
		/// </summary>
		CLevelMeterChannelCli m_LevelMeterChannel;

		// указатель на конфигуратор базовых характеристик каналов УЗ 
		// из нативной части
		ILmChannelConfigurator* m_LmChannelConfigurator;

		//==========================================================================
		/// <summary>
		///   Добавляет новый канал УЗ в базовую конфигурацию.
		/// </summary>
		public virtual CoreCli.Result AddItem()
		{
			Id<CLevelMeterChannel> out_id = new Id<CLevelMeterChannel>();
			// Delegates to AddItem(out) and returns only the result code; the new channel's id is
			// thrown away.
			return AddItem(out out_id);
		}

		//==========================================================================
		/// <summary>
		///   Предоставляет ссылку на канал УЗ с заданным идентификатором.
		/// </summary>
		/// <param name="Id">Идентификатор искомого канала.</param>
		/// <returns>
		///   Интерфейс канала УЗ.
		/// </returns>
		public virtual IGkConfiguratorItem FetchItem(Id<CLevelMeterChannel> Id)
		{
			// идентификатор устройства
			m_LevelMeterChannel.SetId(Id);

			// Returns the shared wrapper on every call, with no check on Id, so an earlier
			// reference now refers to this channel too.
			return m_LevelMeterChannel;
		}
	}

}
