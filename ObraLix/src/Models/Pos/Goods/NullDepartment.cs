/*
 * Null-object department with one shared Instance, created once by the static constructor and
 * settable only inside the class. Each property gives a fixed neutral answer: the name is the
 * inherited null-text string, and both flags report false.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Catel.Data;
using Catel.Runtime.Serialization;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using LibCommonCs.Observable;

namespace ObraLix.Models.Pos.Goods
{
	[ExcludeFromCodeCoverage]
	public class NullDepartment : NullPosModelBase<CDepartment>, IDepartment
	{
		#region NullObject
		public static NullDepartment Instance { get; private set; }
		static NullDepartment()
		{
			Instance = new NullDepartment();
		}
		#endregion

		#region Свойства
		public string Name
		{
			get { return m_TextNullStr; }
		}

		public bool IsServiceTag
		{
			get { return false; }
		}

		public bool IsForcedMarked
		{
			get { return false; }
		}
		#endregion
	}
}
