/*
 * Holds one module id for the state-data manager, which keeps a single shared instance and
 * re-targets it through SetId before handing it out.
 */
using CoreCs.BaseTypes;
using CoreCli;
using CoreCli.Log;


namespace VelveTo.ModulesAgent.ModuleStateData.impl
{
	internal partial class CGkModuleStateDataCli : IGkModuleStateData
	{
		private IGkLog m_Log;

		private Id< CModule > m_Id; 
		private CGkModuleStateDataManagerCli m_GkModuleStateDataManager;

		public CGkModuleStateDataCli( CGkModuleStateDataManagerCli GkModuleStateDataManager, IGkLog Log )
		{
			m_Log = Log.Duplicate( "CGkModuleStateDataCli" );

			m_GkModuleStateDataManager = GkModuleStateDataManager;
		}
		/// <summary>
		/// Called by the manager on every GetGkModule, overwriting the previous id for all holders
		/// of this object.
		/// </summary>
		public void SetId( Id< CModule > ModuleId )
		{
			m_Id = ModuleId;
		}

		#region IGkModuleStateData realization
		public virtual Id< CModule > GetModuleId()
		{
			return m_Id;
		}
		#endregion

	}
}
