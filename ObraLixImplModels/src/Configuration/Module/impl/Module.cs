/*
 * Wraps the configuration of one module, identified by Id, for binding: its fields are exposed as
 * validatable values, and its allowed module types and log levels as observable lists. Setters
 * forward each change to the modules configurator under this module's Id and return its Result.
 * Null nullable arguments are rejected with ArgumentIsNull before any call. UpdateData reads the
 * current item back from the configurator, refills every value, and then rebuilds both lists in
 * sorted order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using VelveTo.Common.Enums;
using VelveTo.Configurator;
using TModuleTypes = VelveTo.Configurator.TModuleTypes;
using VelveTo.ConfiguratorV2;
using ObraLixImpl.Models.Configuration.Common.impl;
using Catel.Collections;
using CoreCli;
using CoreCli.Log;
using LibCoreCli;
using CoreCs.BaseTypes;
using CoreCs.Comparers;
using ObraLix.Models.Configuration.Module;
using CoreCs.Values.common.Value;

namespace ObraLixImpl.Models.Configuration.Module.impl
{
	class Module : ConfiguratorModel<CModule, IGkConfigurator<CModule>>, IModule
	{
		/// <summary>
		/// Typed view of the configurator given to the constructor; all setters go through it.
		/// </summary>
		readonly IGkModulesConfigurator m_GkModulesConfigurator;

		readonly ValidatableValue<Id<CComputer>> m_ComputerId = new ValidatableValue<Id<CComputer>>();
		readonly ValidatableValue<TModuleTypes?> m_ModuleType = new ValidatableValue<TModuleTypes?>();
		readonly ValidatableValue<TLogLevels?> m_LogLevel = new ValidatableValue<TLogLevels?>();
		readonly ValidatableValue<string> m_UserComment = new ValidatableValue<string>();

		readonly ValidatableValue<bool?> m_IsConfigured = new ValidatableValue<bool?>();
		readonly ValidatableValue<bool?> m_IsConnected = new ValidatableValue<bool?>();

		/// <summary>
		/// Choices offered for ModuleType and LogLevel; only UpdateData refills them.
		/// </summary>
		readonly FastObservableCollection<TModuleTypes?> m_AvailableTypes = new FastObservableCollection<TModuleTypes?>();
		readonly FastObservableCollection<TLogLevels?> m_AvailableLogLevels = new FastObservableCollection<TLogLevels?>();

		public Module(Id<CModule> ModuleId, IGkConfigurator<CModule> ModulesConfigurator, ILog Log)
			: base(ModuleId, ModulesConfigurator, Log)
		{
			// The `as` cast yields null when the passed configurator does not implement
			// IGkModulesConfigurator.
			m_GkModulesConfigurator = ModulesConfigurator as IGkModulesConfigurator;
		}

		public IValidatableValue<Id<CComputer>> ComputerId
		{
			get { return m_ComputerId; }
		}
		public IValidatableValue<TLogLevels?> LogLevel
		{
			get { return m_LogLevel; }
		}
		public IValidatableValue<TModuleTypes?> ModuleType
		{
			get { return m_ModuleType; }
		}
		public IValidatableValue<string> UserComment
		{
			get { return m_UserComment; }
		}
		public IValidatableValue<bool?> IsConfigured
		{
			get { return m_IsConfigured; }
		}
		public IValidatableValue<bool?> IsConnected
		{
			get { return m_IsConnected; }
		}
		public FastObservableCollection<TModuleTypes?> AvailableTypes
		{
			get { return m_AvailableTypes; }
		}
		public FastObservableCollection<TLogLevels?> AvailableLogLevels
		{
			get { return m_AvailableLogLevels; }
		}

		public Result SetComputerId(Id<CComputer> Computer)
		{
			return m_GkModulesConfigurator.SetComputerId(Id, Computer);
		}

		public Result SetModuleType(TModuleTypes? ModuleType)
		{
			// The configurator takes a non-nullable type, so null is turned into ArgumentIsNull
			// here rather than letting the cast below throw.
			if (ModuleType == null)
				return ResCode.ArgumentIsNull;
			return m_GkModulesConfigurator.SetModuleType(Id, (TModuleTypes)ModuleType);
		}

		public Result SetUserComment(string UserComment)
		{
			return m_GkModulesConfigurator.SetUserComment(Id, UserComment);
		}
		public Result SetIsConfigured(bool? IsConfigured)
		{
			if (IsConfigured == null)
				return ResCode.ArgumentIsNull;
			return m_GkModulesConfigurator.SetIsConfigured(Id, (bool)IsConfigured);
		}
		public Result SetLogLevel(TLogLevels? LogLevel)
		{
			if (LogLevel == null)
				return ResCode.ArgumentIsNull;
			return m_GkModulesConfigurator.SetLogLevel(Id, (TLogLevels)LogLevel);
		}

		protected override void UpdateData(IGkConfigurator<CModule> GkModulesConfigurator)
		{
			// If the item is missing or is not an IGkModule, the method returns and every value
			// and list keeps its previous content.
			IGkModule gkModule = GkModulesConfigurator.FetchItem(Id) as IGkModule;
			if(gkModule == null)
				return;
			// Each getter is handed the value object to fill, so bound views keep the same
			// instances across refreshes.
			gkModule.GetComputerId(m_ComputerId);
			gkModule.GetUserComment(m_UserComment);
			gkModule.GetLogLevel(m_LogLevel);
			gkModule.GetIsConfigured(m_IsConfigured);
			gkModule.GetConnected(m_IsConnected);
			gkModule.GetModuleType(m_ModuleType);
			// The module decides which types it may take; this list replaces the previous choices.
			IList<TModuleTypes> availableModuleTypes = gkModule.GetPossibleModuleTypes();
			// Clear, refill and sort run with notifications suspended, so listeners see one batch
			// change instead of one per item.
			using (AvailableTypes.SuspendChangeNotifications())
			{
				AvailableTypes.Clear();
				availableModuleTypes.ForEach(ModuleType => AvailableTypes.Add(ModuleType));
				// Orders by the enum's CompareTo, which is its underlying numeric order; for
				// example, values 3, 1, 2 end up as 1, 2, 3.
				AvailableTypes.SortCollection(new CustomNullableComparer<TModuleTypes>((Lhs, Rhs) => Lhs.CompareTo(Rhs)));
			}

			// Same rebuild as for module types, applied to the allowed log levels.
			IList<TLogLevels> availableLogLevels = gkModule.GetPossibleLogLevels();
			using (AvailableLogLevels.SuspendChangeNotifications())
			{
				AvailableLogLevels.Clear();
				availableLogLevels.ForEach(LogLevel => AvailableLogLevels.Add(LogLevel));
				AvailableLogLevels.SortCollection(new CustomNullableComparer<TLogLevels>((Lhs, Rhs) => Lhs.CompareTo(Rhs)));
			}
		}
	}
}
