/*
 * A managed bank card terminal item. It stores the id of the terminal it currently represents and
 * keeps one parameter object per terminal kind. Every Get…Params call first copies the item's
 * current id into the matching parameter object and then returns that same object. Callers
 * therefore always get parameters for the terminal the item points at when they call. Because the
 * objects are reused, a parameter object obtained earlier keeps its old id after SetId until its
 * getter is called again. Two calls to one getter return the identical object.
 */
using System.Collections.Generic;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo;
using VelveTo.Configurator;
using VelveTo.Configurator.impl;
using CoreCli;
using CoreCli.Log;
using CoreCs;
using CoreCs.BaseTypes;
using LibCoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.Configurator;

namespace VelveTo.Configurator.BankCardTerminal.impl
{
	internal partial class CBankCardTerminalCli : ConfiguratorItemBase, IGkBankCardTerminal
	{
		/// <summary>
		/// One long-lived parameter object per terminal kind. None of them is recreated when the
		/// item's id changes. Only their stored id is rewritten by the getters below.
		/// </summary>
		private CDemoBankCardTerminalParamsCli m_DemoBankCardTerminalParams;

		private CSberBankCardTerminalParamsCli m_SberBankCardTerminalParams;

		private CUnitellerBankCardTerminalParamsCli m_UnitellerBankCardTerminalParams;

		private CNorrodexMerchantApiBankCardTerminalParamsCli m_NorrodexMerchantApiBankCardTerminalParams;

		private CInpasBankCardTerminalParamsCli m_InpasBankCardTerminalParams;

		private CArcus2BankCardTerminalParamsCli m_Arcus2BankCardTerminalParams;

		private CPBFBankCardTerminalParamsCli m_PBFBankCardTerminalParams;

		private CDushanbeCityBankCardTerminalParamsCli m_DushanbeCityBankCardTerminalParams;

		private CFuelBusinessSberbankBankCardTerminalParamsCli m_FuelBusinessSberbankBankCardTerminalParams;

		private CCBTBankCardTerminalParamsCli m_CBTBankCardTerminalParams;

		private CTrposBankCardTerminalParamsCli m_TrposBankCardTerminalParams;

		private CPetrolPlusBankCardTerminalParamsCli m_PetrolPlusBankCardTerminalParams;

		private CTinkoffSBPBankCardTerminalParamsCli m_TinkoffSBPBankCardTerminalParams;

		private CKaspiPayBankCardTerminalParamsCli m_KaspiPayBankCardTerminalParams;

		private CAzryBankCardTerminalParamsCli m_AzryBankCardTerminalParams;

		private CHalykBankCardTerminalParamsCli m_HalykBankCardTerminalParams;

		private IGkLog m_Log;

		/// <summary>
		/// The current terminal id. SetId is its only writer here, and each parameter getter copies
		/// it into its object.
		/// </summary>
		private Id<CBankCardTerminal> m_Id;

		private CAgentConfiguratorCli m_Configurator;

		private unsafe IBankCardTerminalConfigurator* m_BankCardTerminalConfigurator;

		private IList<Result> m_Errors;

		/// <summary>
		/// Changes only this item's id. Parameter objects already handed out do not follow until
		/// their getter runs again. For example, after SetId(B), an object fetched while the id was
		/// A still holds A.
		/// </summary>
		public void SetId(Id<CBankCardTerminal> Id)
		{
			this.m_Id = Id;
		}

		/// <summary>
		/// Returns the stored id as is, with no call into the native configurator.
		/// </summary>
		public virtual Id<CBankCardTerminal> GetId()
		{
			return this.m_Id;
		}

		/// <summary>
		/// This is the pattern every getter below repeats. The id is copied first, so the returned
		/// object never reports a stale terminal, then the object is returned through its
		/// interface.
		/// </summary>
		public virtual IGkDemoBankCardTerminalParams GetDemoBankCardTerminalParams()
		{
			this.m_DemoBankCardTerminalParams.SetId(this.m_Id);
			return this.m_DemoBankCardTerminalParams;
		}

		public virtual IGkSberBankCardTerminalParams GetSberBankCardTerminalParams()
		{
			this.m_SberBankCardTerminalParams.SetId(this.m_Id);
			return this.m_SberBankCardTerminalParams;
		}

		public virtual IGkUnitellerBankCardTerminalParams GetUnitellerBankCardTerminalParams()
		{
			this.m_UnitellerBankCardTerminalParams.SetId(this.m_Id);
			return this.m_UnitellerBankCardTerminalParams;
		}

		public virtual IGkNorrodexMerchantApiBankCardTerminalParams GetNorrodexMerchantApiBankCardTerminalParams()
		{
			this.m_NorrodexMerchantApiBankCardTerminalParams.SetId(this.m_Id);
			return this.m_NorrodexMerchantApiBankCardTerminalParams;
		}

		public virtual IGkInpasBankCardTerminalParams GetInpasBankCardTerminalParams()
		{
			this.m_InpasBankCardTerminalParams.SetId(this.m_Id);
			return this.m_InpasBankCardTerminalParams;
		}

		public virtual IGkArcus2BankCardTerminalParams GetArcus2BankCardTerminalParams()
		{
			this.m_Arcus2BankCardTerminalParams.SetId(this.m_Id);
			return this.m_Arcus2BankCardTerminalParams;
		}

		public virtual IGkPBFBankCardTerminalParams GetPBFBankCardTerminalParams()
		{
			this.m_PBFBankCardTerminalParams.SetId(this.m_Id);
			return this.m_PBFBankCardTerminalParams;
		}

		public virtual IGkDushanbeCityBankCardTerminalParams GetDushanbeCityBankCardTerminalParams()
		{
			this.m_DushanbeCityBankCardTerminalParams.SetId(this.m_Id);
			return this.m_DushanbeCityBankCardTerminalParams;
		}

		public virtual IGkFuelBusinessSberbankBankCardTerminalParams GetFuelBusinessSberbankBankCardTerminalParams()
		{
			this.m_FuelBusinessSberbankBankCardTerminalParams.SetId(this.m_Id);
			return this.m_FuelBusinessSberbankBankCardTerminalParams;
		}

		public virtual IGkCBTBankCardTerminalParams GetCBTBankCardTerminalParams()
		{
			this.m_CBTBankCardTerminalParams.SetId(this.m_Id);
			return this.m_CBTBankCardTerminalParams;
		}

		public virtual IGkTrposBankCardTerminalParams GetTrposBankCardTerminalParams()
		{
			this.m_TrposBankCardTerminalParams.SetId(this.m_Id);
			return this.m_TrposBankCardTerminalParams;
		}

		/// <summary>
		/// Besides the id, this parameter object also hands out fuel-kind bindings, which read the
		/// id set here. Calling this getter before GetFuelKindPurseBindings keeps those bindings on
		/// the right terminal.
		/// </summary>
		public virtual IGkPetrolPlusBankCardTerminalParams GetPetrolPlusBankCardTerminalParams()
		{
			this.m_PetrolPlusBankCardTerminalParams.SetId(this.m_Id);
			return this.m_PetrolPlusBankCardTerminalParams;
		}

		public virtual IGkTinkoffSBPBankCardTerminalParams GetTinkoffSBPBankCardTerminalParams()
		{
			this.m_TinkoffSBPBankCardTerminalParams.SetId(this.m_Id);
			return this.m_TinkoffSBPBankCardTerminalParams;
		}

		public virtual IGkKaspiPayBankCardTerminalParams GetKaspiPayBankCardTerminalParams()
		{
			this.m_KaspiPayBankCardTerminalParams.SetId(this.m_Id);
			return this.m_KaspiPayBankCardTerminalParams;
		}

		public virtual IGkAzryBankCardTerminalParams GetAzryBankCardTerminalParams()
		{
			this.m_AzryBankCardTerminalParams.SetId(this.m_Id);
			return this.m_AzryBankCardTerminalParams;
		}

		/// <summary>
		/// Last of the per-kind getters, with the same order: set the id, then return the shared
		/// object.
		/// </summary>
		public virtual IGkHalykBankCardTerminalParams GetHalykBankCardTerminalParams()
		{
			this.m_HalykBankCardTerminalParams.SetId(this.m_Id);
			return this.m_HalykBankCardTerminalParams;
		}
	}
}
