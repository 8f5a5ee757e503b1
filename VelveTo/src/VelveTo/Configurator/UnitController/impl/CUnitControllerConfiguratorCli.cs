/*
 * Exposes the unit controller section of the configuration through a native validated
 * unit-controller configurator paired with a single CUnitControllerCli wrapper. Fetching by index
 * asks GetItemId for the id at that position. On failure it returns null; otherwise it repoints
 * the shared wrapper and returns it, so successive fetches alias one object. New items are added
 * through the out-id AddItem overload. The base class reaches the native side through
 * GetBaseConfigurator for section-wide operations.
 */
using System;
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCli;
using CoreCli.Log;


namespace VelveTo.Configurator.UnitController.impl
{
	/// <summary>
	/// Conifigurator wrapper.
	/// </summary>
	internal partial class CUnitControllerConfiguratorCli : VelveTo.Configurator.impl.CConfiguratorBaseCli, IGkUnitControllerConfigurator	
	{
		#region Private fields

		/// <summary>
		/// Log.
		/// </summary>
		private IGkLog m_Log;

		/// <summary>
		/// UnitController.
		/// </summary>
		private	CUnitControllerCli m_UnitController;

		/// <summary>
		/// Agent configurator.
		/// </summary>
		private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;

		/// <summary>
		/// Native UnitController configurator.
		/// </summary>
		unsafe private Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* m_UnitControllerConfigurator;

		#endregion
		#region IGkUnitControllerConfigurator Members
		
 		/// <summary>
		/// Adds new item to configuration
		/// </summary>
		/// <returns>Returns result of adding new item</returns>
		public virtual Result AddItem()
		{
            Id<CUnitController> newId = new Id<CUnitController>();
			// Wraps the out-id add, keeping the Result and dropping the generated id.
			return AddItem(out  newId);
		}

		/// <summary>
		/// Fetches configuration item
		/// </summary>
		/// <param name="Index">Index of item</param>
		/// <returns>Returns configuration item on success or null otherwise</returns>
		public virtual VelveTo.Configurator.IGkConfiguratorItem FetchItem(uint Index)
		{
			Result res = new Result();
			// GetItemId signals failure through res, which leads to a null return below.
			Id<CUnitController> id = GetItemId(Index,out res);

			if(res == false)
			{
				return null;
			}
			// From here on, every reference to m_UnitController describes this item.
			m_UnitController.SetId(id);

			return m_UnitController;
		}

		public virtual VelveTo.Configurator.IGkConfiguratorItem FetchItem(Id<CoreCs.BaseTypes.CUnitController> Id)
		{
			// Skips any lookup: the given id is applied as-is and the wrapper is always returned.
			m_UnitController.SetId(Id);
			return m_UnitController;
		}

		public virtual List<String> GetUnitControllerSectionErrors(out Result Res)
		{
			// Produces a null list and a default Result on every call, so callers need a null
			// check.
			Res = new Result();
			return null;
		}
		#endregion

		#region Mathod for CConfiguratorBaseCli
		unsafe protected override Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			// Casts the unit-controller native pointer to the base device interface the base class
			// works with.
			return (Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator*)m_UnitControllerConfigurator;
		}
		#endregion
		unsafe private Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* GetConfigurator()
		{
			return m_UnitControllerConfigurator;
		}
	}
}
