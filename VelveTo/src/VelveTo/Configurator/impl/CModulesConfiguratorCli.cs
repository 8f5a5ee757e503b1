/*
 * Connects the managed module configurator interface to the native module configurator held in
 * m_ModuleConfigurator, which the base class reaches through GetBaseConfigurator. m_Module is one
 * reusable module wrapper: each FetchItem call points it at the requested id and returns it.
 * AddItem() goes through the AddItem(out) overload. Fetching by index first turns the index into
 * an id with GetItemId.
 */
using System;

using Selsavio.GkTypes;
using Selsavio.Cfg.Configurator.Validated;

using CoreCs.BaseTypes;
using CoreCli;
using CoreCli.Log;


namespace VelveTo.Configurator.impl
{
	//****************************************************************************
	/// <summary>
	///  Интерфейс конфигуратора модулей.
	/// </summary>
	internal unsafe partial class CModulesConfiguratorCli : CConfiguratorBaseCli,
		IGkModulesConfigurator 
	{
		/// <summary>
		/// The logger this configurator traces with.
		/// </summary>
		IGkLog m_Log;

		// указатель на модуль из нативной части
		CModuleCli m_Module;
		/// <summary>
		/// The agent-level configurator this module configurator works with.
		/// </summary>
		CAgentConfiguratorCli m_Configurator;
			
		// указатель на конфигуратор модулей из нативной части
		IModuleConfigurator* m_ModuleConfigurator;

		//==========================================================================
		/// <summary>
		///   Добавляет новый выносной модуль в базовую конфигурацию.
		/// </summary>
		public virtual CoreCli.Result AddItem()
		{
			Id<CModule> out_id = new Id<CModule>();
			// Delegates to AddItem(out), throws away the id of the new module and returns only the
			// result code.
			return AddItem(out out_id);
		}

		//==========================================================================
		/// <summary>
		///   Предоставляет ссылку на выносной модуль с заданным индексом.
		/// </summary>
		public virtual IGkConfiguratorItem FetchItem(uint Index)
		{
			CoreCli.Result result;
			// Turns the index into an id and leaves it to FetchItem(Id) to return null when that
			// id converts to false.
			Id<CModule> out_id = GetItemId(Index, out result);

			return FetchItem(out_id);
		}

		//==========================================================================
		/// <summary>
		///   Предоставляет ссылку на выносной модуль с заданным идентификатором.
		/// </summary>
		/// <param name="Id">Идентификатор искомого выносного модуля.</param>
		/// <returns>
		///   Интерфейс выносного модуля. Если выносного модуля с заданным 
		///   идентификатором в базовой конфигурации нет, метод возвращает null.
		/// </returns>
		public virtual IGkConfiguratorItem FetchItem(Id<CModule> Id)
		{
			// проверяем переданные параметры
			if (!Id)
			{
				return null;
			}
			// идентификатор устройства
			m_Module.SetId(Id);

			// Always the same m_Module instance, so a reference kept from an earlier fetch now
			// refers to Id as well.
			return m_Module;
		}

		//==========================================================================
		/// <summary>
		///   Возвращает указатель на базовый конфигуратор устройства.
		/// </summary>
		/// <returns>Указатель на базовый конфигуратор устройства.</returns>
		protected override IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			// A C# pointer cast keeps the same address, so the base configurator works on the same
			// native module configurator object.
			return (IBaseDeviceConfigurator*)m_ModuleConfigurator;
		}

		//==========================================================================
		/// <summary>
		/// 	Возвращает указатель на конфигуратор модулей из нативной части.
		/// </summary>
		/// <returns>
		/// 	Указатель на конфигуратор модуля из нативной части.
		/// </returns>
		private IModuleConfigurator* GetConfigurator()
		{
			// Gives the module-specific native interface to members of this class that need more
			// than the base device calls.
			return m_ModuleConfigurator;
		}
	}

}
