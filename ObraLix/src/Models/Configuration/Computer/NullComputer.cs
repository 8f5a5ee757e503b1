/*
 * Provides a single shared null computer and an extension that recognises it. Every value property
 * returns a shared value from the base, and each setter returns ResCode.DeviceSet_NullDevice
 * without storing anything.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Common.Enums;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.Computer
{
	public static class ComputerExt
	{
		public static bool IsNullObject(this IComputer Computer)
		{
			// Compares by reference, so only Instance counts; another NullComputer built with the
			// public default constructor returns false.
			return ReferenceEquals(Computer, NullComputer.Instance);
		}
	}
	
	public class NullComputer : NullConfiguratorModelBase<CComputer>, IComputer
	{
		public static IComputer Instance { get; private set; }

		/// <summary>
		/// Runs once before first use and creates the instance that IsNullObject checks against.
		/// </summary>
		static NullComputer()
		{
			Instance = new NullComputer();
		}

		public IValidatableValue<string> NetworkAddress                           { get { return m_ValueStringEmpty; } }
		public IValidatableValue<string> HostIp { get { return m_ValueStringEmpty; } }
		public IValidatableValue<string> HostName { get { return m_ValueStringEmpty; } }
		public IValidatableValue<string> Comment                                           { get { return m_ValueStringEmpty; } }
		public IValidatableValue<bool?> IsConfigured { get { return m_ValueNullableBoolFalse; } }
		public IValue<bool?> IsConnected { get { return m_ValueNullableBoolFalse; } }

		public CoreCli.Result SetComment(string Comment)
		{
			return (CoreCli.Result)CoreCli.ResCode.DeviceSet_NullDevice;
		}
		public CoreCli.Result SetNetworkAddress(string NetworkName)
		{
			return (CoreCli.Result)CoreCli.ResCode.DeviceSet_NullDevice;
		}
		public CoreCli.Result SetIsConfigured(bool? IsConfigured)
		{
			return (CoreCli.Result)CoreCli.ResCode.DeviceSet_NullDevice;
		}
	}
}
