/*
 * Connects the managed user configurator interface to the native user configurator held in
 * m_UserConfigurator, which the base class reaches through GetBaseConfigurator. A single CUserCli
 * wrapper, m_User, is pointed at the requested user and returned. Lookups by index turn the index
 * into an id and then use the id overload, which returns null for an id that converts to false.
 */
using System;

using Selsavio.GkTypes;
using Selsavio.Cfg.Configurator.Validated;
using CoreCs.BaseTypes;
using CoreCli.Log;
using CoreCli;


namespace VelveTo.Configurator.impl
{
	//****************************************************************************
	/// <summary>
	///  Интерфейс конфигуратора пользователей.
	/// </summary>
	internal unsafe partial class CUserConfiguratorCli : CConfiguratorBaseCli,
		IGkUserConfigurator
	{
		/// <summary>
		/// The logger this configurator traces with.
		/// </summary>
		IGkLog m_Log;

		// указатель на пользователя из нативной части
		CUserCli m_User;
		/// <summary>
		/// The agent-level configurator this user configurator works with.
		/// </summary>
		CAgentConfiguratorCli m_Configurator;

		// указатель на конфигуратор пользователей из нативной части
		IUserConfigurator* m_UserConfigurator;

		//==========================================================================
		/// <summary>
		///   Добавляет нового пользователя в базовую конфигурацию.
		/// </summary>
		public virtual CoreCli.Result AddItem()
		{
			Id<CUser> out_id = new Id<CUser>();
			// Delegates to AddItem(out) and returns only the result code; the id of the new user
			// is thrown away.
			return AddItem(out out_id);
		}

		//==========================================================================
		/// <summary>
		///   Предоставляет ссылку на пользователя с заданным индексом.
		/// </summary>
		/// <param name="Index">
		///   Индекс искомого пользователя.
		/// </param>
		/// <returns>
		///   Интерфейс пользователя. Если пользователя с заданным 
		///   индексом в базовой конфигурации нет, метод возвращает null.
		/// </returns>
		public virtual IGkConfiguratorItem FetchItem(uint Index)
		{
			// получаем идентификатор пользователя по его индексу в списке
			CoreCli.Result result;
			// Turns the index into a user id, then leaves the null decision to FetchItem(Id),
			// which checks the id itself.
			Id<CUser> out_id = GetItemId(Index, out result);

			// On this path the returned wrapper is the same shared m_User used by direct id
			// lookups.
			return FetchItem(out_id);
		}

		//==========================================================================
		/// <summary>
		///   Предоставляет ссылку на пользователя с заданным идентификатором.
		/// </summary>
		/// <param name="Id">Идентификатор искомого пользователя.</param>
		/// <returns>
		///   Интерфейс пользователя. Если пользователя с заданным идентификатором
		///   в базовой конфигурации нет, метод возвращает null.
		/// </returns>
		public virtual IGkConfiguratorItem FetchItem(Id<CUser> Id)
		{
			// проверяем переданные параметры
			if (!Id)
			{
				// An id that converts to false gives null and leaves m_User pointing at its
				// previous user.
				return null;
			}
			// идентификатор устройства
			m_User.SetId(Id);

			// Every successful fetch returns the same instance, so a reference kept from an
			// earlier call now refers to this user.
			return m_User;
		}

		//==========================================================================
		/// <summary>
		///   Возвращает указатель на базовый конфигуратор устройства.
		/// </summary>
		/// <returns>Указатель на базовый конфигуратор устройства.</returns>
		protected override IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			// Reinterprets the native user configurator as the base interface at the same address,
			// so base-class operations act on it.
			return (IBaseDeviceConfigurator*)m_UserConfigurator;
		}

		//==========================================================================
		/// <summary>
		/// 	Возвращает указатель на конфигуратор пользователей
		///   из нативной части.
		/// </summary>
		/// <returns>
		/// 	Указатель на конфигуратор пользователей из нативной части.
		/// </returns>
		private IUserConfigurator* GetConfigurator()
		{
			// Gives the user-specific native interface to members of this class.
			return m_UserConfigurator;
		}
	}
}
