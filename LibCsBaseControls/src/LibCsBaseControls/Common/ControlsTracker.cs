/*
 * Keeps a process-wide count of live GkUiElement instances per concrete runtime type, behind one
 * shared instance. Add and Remove change the counts under a lock on the dictionary. GetList
 * returns a copy taken under the same lock. WriteToLog prints the total and then one line per
 * type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreCli.Log;
using CoreCs.Diagnostics;

namespace LibCsBaseControls.Common
{
	public class ControlsTracker
	{
		public static ControlsTracker Instance => m_Instance;

		public void WriteToLog(ILog Log)
		{
			if (!Logs.IsInfo(Log))
			{
				return;
			}
			var list = GetList();
			Logs.Info(Log,"Live UIElements({0}):", list.Sum(Pair => Pair.Value));
			var strings = new List<string>();
			foreach (var pair in list)
			{
				strings.Add(string.Format("{0}: {1}", pair.Key.FullName, pair.Value));
			}
			Logs.Info(Log,string.Join("\n", strings));
		}

		public void Add(GkUiElement GkUiElement)
		{
			lock (m_LiveObjects)
			{
				var type = GkUiElement.GetType();
				if (!m_LiveObjects.ContainsKey(type))
				{
					m_LiveObjects.Add(type,0);
				}
				// A type's first Add creates its entry at 0, so the count becomes 1.
				++m_LiveObjects[type];
			}
		}
		public void Remove(GkUiElement GkUiElement)
		{
			lock (m_LiveObjects)
			{
				var type = GkUiElement.GetType();
				if (!m_LiveObjects.ContainsKey(type))
				{
					// A Remove for a type with no entry reports a failure through TraceEx and
					// leaves every count unchanged.
					TraceEx.Fail("Diagnostics.Remove() - type {0} is not added",type.FullName);
					return;
				}
				--m_LiveObjects[type];
				// Entries that fall to zero are dropped, so GetList and the log list only types
				// that still have live instances.
				if (m_LiveObjects[type] == 0)
				{
					m_LiveObjects.Remove(type);
				}
			}
		}

		public Dictionary<Type, int> GetList()
		{
			Dictionary<Type, int> list;
			lock (m_LiveObjects)
			{
				list = new Dictionary<Type, int>(m_LiveObjects);
			}
			return list;
		}

		private readonly Dictionary<Type, int> m_LiveObjects = new Dictionary<Type, int>();

		private ControlsTracker() { }
		private static readonly ControlsTracker m_Instance = new ControlsTracker();
	}
}
