/*
 * Null workplace info: the shared Instance reports Id<CWorkPlace>.Invalid as its id, the base
 * class's m_TextNullStr as the module name, and an empty comment.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using ObraLix.Models.Common;

namespace ObraLix.Models.Sys
{
	[ExcludeFromCodeCoverage]
	public class NullWorkPlaceInfo : NullModelBase, IWorkPlaceInfo
	{
		/// <summary>Экземпляр класса.</summary>
		public static NullWorkPlaceInfo Instance { get; private set; }

		static NullWorkPlaceInfo()
		{
			Instance = new NullWorkPlaceInfo();
		}

		public Id<CWorkPlace> Id { get { return Id<CWorkPlace>.Invalid; } }

		public string ModuleName { get { return m_TextNullStr; } }

		public string UserComment { get { return ""; } }
	}
}
