/*
 * Represents how one fuel kind on a PetrolPlus card terminal is bound to a purse, keyed by the
 * FuelKindId given at construction. UpdateBankCardTerminalParams looks up that fuel kind's binding
 * in the terminal's PetrolPlus parameters and reads IsGoods and PurseNum from it.
 * SetFuelKindPurseBinding sends the purse number for this fuel kind to the configurator. IsGoods
 * can only be read here; this class has no setter for it.
 */
using System;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using VelveTo.Configurator.BankCardTerminal;

using ObraLix.Models.Configuration.BankCardTerminal.Params;

using CoreCli;

using LibCoreCli;
using Catel.Data;

namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params
{
    public partial class PetrolPlusFuelKindToPurseBinding : ParamsBase, IPetrolPlusFuelKindToPurseBinding
    {
        public PetrolPlusFuelKindToPurseBinding ( Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator ItemSource, Id<CFuelKind> FuelKindId ) :
            base ( BankCardTerminalId, ItemSource )
        {
            m_IsGoods = new ValidatableValue < Boolean? > ( );
            m_PurseNum = new ValidatableValue < UInt32? > ( );
            // FuelKindId is set once here and has a private setter. Every lookup and every set
            // call for this instance targets this fuel kind.
            this.FuelKindId = FuelKindId;
        }

        protected override void UpdateBankCardTerminalParams ( IGkBankCardTerminal GkBankCardTerminal )
        {
            IGkPetrolPlusBankCardTerminalParams       lEntryParams  = GkBankCardTerminal.GetPetrolPlusBankCardTerminalParams ( );
            IGkPetrolPlusBankCardTerminalFuelKindToPurseBinding lParams = lEntryParams.GetFuelKindPurseBindings ( FuelKindId );
            // If the terminal has no binding for this fuel kind, the method returns early, and
            // IsGoods and PurseNum keep whatever they held before, empty on a fresh instance.
            if ( lParams == null )
            {
                return;
            }

            lParams.GetIsGoods ( m_IsGoods );
            lParams.GetPurseNum ( m_PurseNum );
        }

        #region IPetrolPlusFuelKindToPurseBinding implementation

        public Id < CFuelKind > FuelKindId { get; private set; }

        public IValidatableValue < Boolean? > IsGoods => m_IsGoods;

        public IValidatableValue < UInt32? > PurseNum => m_PurseNum;

        public Result SetFuelKindPurseBinding ( UInt32? PurseNum )
        {
            // Unlike the other setters, this one has no null check. A null PurseNum is forwarded
            // as is, and the configurator's Result is returned unchanged.
            return m_GkBankCardTerminalConfigurator.SetPetrolPlusBankCardTerminalFuelKindPurseBinding ( Id, FuelKindId, PurseNum );
        }

        #endregion

        private readonly ValidatableValue < Boolean? > m_IsGoods;
        private readonly ValidatableValue < UInt32? > m_PurseNum;

    }; //end of PetrolPlusFuelKindToPurseBinding
} //end of namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params
