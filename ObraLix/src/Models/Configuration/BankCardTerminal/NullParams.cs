/*
 * Supplies an inert IParams for bank card terminals: both Update overloads do nothing, and Id
 * always reports Id<CBankCardTerminal>.Invalid.
 */
using System;
using Catel.Data;
using CoreCs.BaseTypes;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.BankCardTerminal.Params;

namespace ObraLix.Models.Configuration.BankCardTerminal
{
	public class NullParams : ModelBase, IParams
	{


		/// <summary>
		/// Assigned only here, so callers can compare the Id against Invalid to recognise this
		/// object.
		/// </summary>
		private Id<CBankCardTerminal> m_Id = Id<CBankCardTerminal>.Invalid;
	
		public void Update()
		{
		}
	
		public void Update(VelveTo.ItemsListChangedData UpdateData)
		{
		}
	
		public Id<CBankCardTerminal> Id 
		{ 
			get { return m_Id; }
		}

		private void OnUpdated()
		{
			var handler = Updated;
			handler?.Invoke(this, EventArgs.Empty);
		}
	
		public event EventHandler<EventArgs> Updated;
	}
}
