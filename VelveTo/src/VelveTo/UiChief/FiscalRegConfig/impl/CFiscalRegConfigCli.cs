/*
 * Managed fiscal register configuration. CFiscalRegConfigCli exposes an id, pay types and tax
 * sections held in fields, and CFiscalRegConfigManagerCli holds the list of such configurations
 * and an ItemsChanged event raised through raise_ItemsChanged. Getters return the stored
 * references, not copies, so a caller that edits a returned list changes the shared state.
 */
using System;
using System.Collections.Generic;
using CoreCs.BaseTypes;

using Selsavio.GkModulesAgent;

//////////////////////////////////////////////////////////////////////////
//////////////////////////////////////////////////////////////////////////


namespace VelveTo.UiChief.FiscalRegConfig.impl
{
    //////////////////////////////////////////////////////////////////////////

    internal partial class CFiscalRegConfigCli : IGkFiscalRegConfig
    {
        private Id< CFiscalReg > m_Id;
        private IList< PayType > m_PayTypes;
        private IList< TaxSection > m_TaxSections;

        #region IGkFiscalReg Members
        public virtual Id< CFiscalReg > GetId()
        {
            return m_Id;
        }

        /// <summary>
        /// Returns the stored list itself; it is null if the field was never assigned.
        /// </summary>
        public virtual IList< PayType > GetPayTypes()
        {
            return m_PayTypes;
        }

        public virtual IList< TaxSection > GetTaxSections()
        {
            return m_TaxSections;
        }
        #endregion

    }
    //////////////////////////////////////////////////////////////////////////

    
    public partial class CFiscalRegConfigManagerCli : IGkFiscalRegConfigManager
    {
        public virtual event EventHandler< EventArgs > ItemsChanged;

        private IList< IGkFiscalRegConfig > m_FiscalRegs;


        public CFiscalRegConfigManagerCli()
        {
			// Starts empty, so GetFiscalRegs returns an empty list, not null, before any
			// configuration is added.
			m_FiscalRegs = new List< IGkFiscalRegConfig >();
        }


        #region IGkFiscalRegConfigManager Members
        public virtual IList< IGkFiscalRegConfig > GetFiscalRegs()
        {
            // Callers receive the live list, so additions made through it are seen by every other
            // holder.
            return m_FiscalRegs;
        }
        #endregion

        //--------------------------------------------------------------------

        protected virtual void raise_ItemsChanged( object value0, EventArgs value1 )
		{
			// The handler is copied to a local so an unsubscribe between the null check and the
			// call cannot leave a null delegate to invoke.
			EventHandler<EventArgs> eh_Local = ItemsChanged;
			if ( eh_Local != null )
			{
				eh_Local( value0, value1 );
			}
		}

    }
    //////////////////////////////////////////////////////////////////////////
}
