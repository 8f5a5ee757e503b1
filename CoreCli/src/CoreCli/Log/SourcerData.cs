/*
 * Read-only pair of a sourcer id and a name, both set by the constructor. The default instance has
 * id 0 and a null name.
 */
using System;
using System.Runtime.InteropServices;  // DllImport

namespace CoreCli.Log
{
	public struct SourcerData {

		#region ctors/dtor
		public SourcerData( UInt32 Id, String Name ) 
		{
			m_Id = Id;
			m_Name = Name;
		}
		#endregion

		#region Attribute accessors

		public UInt32 Id {
			get { return m_Id; }
		}

		public String Name {
			get { return m_Name; }
		}

		#endregion

		#region fields
		UInt32	m_Id;
		String m_Name;
		#endregion


	} // structure SourcerData

}
