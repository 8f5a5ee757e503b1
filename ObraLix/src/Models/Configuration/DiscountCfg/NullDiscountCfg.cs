/*
 * Null discount configuration exposed through a shared Instance. Name comes from the base, and
 * both setters return DeviceSet_NullDevice and leave every value untouched.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.DiscountCfg.Params;

namespace ObraLix.Models.Configuration.DiscountCfg
{
	public class NullDiscountCfg : NullConfiguratorModelBase<CDiscount>, IDiscountCfg
	{
		/// <summary>
		/// Static, so every NullDiscountCfg shares this one Type value, unlike Params below.
		/// </summary>
		private static readonly IValidatableValue<TDiscountTypes?> m_Type = new ValidatableValue<TDiscountTypes?>();
		/// <summary>
		/// Created per instance and returned only through the read-only IValue, with no setter for
		/// params in this class.
		/// </summary>
		private readonly ValidatableValue<IParams> m_Params = new ValidatableValue<IParams>();


		public static NullDiscountCfg Instance { get; private set; }

		static NullDiscountCfg()
		{
			Instance = new NullDiscountCfg();
		}

		public IValidatableValue<string> Name { get { return m_ValueStringEmpty; } }
		public IValidatableValue<TDiscountTypes?> Type { get { return m_Type; } }
		public IValue<IParams> Params { get { return m_Params; } }


		public CoreCli.Result SetName(string Name)
		{
			return (CoreCli.Result)CoreCli.ResCode.DeviceSet_NullDevice;
		}
	
        public CoreCli.Result SetType(TDiscountTypes? Type)
		{
			return (CoreCli.Result)CoreCli.ResCode.DeviceSet_NullDevice;
		}
	}
}
