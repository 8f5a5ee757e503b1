/*
 * Source of event descriptions, handed over as a list by GetCollection.
 */
using System.Collections.Generic;

namespace CoreCs.Events
{
	public interface IEventInfoCollection
	{
		IList<IEventInfo> GetCollection();
	}
}
