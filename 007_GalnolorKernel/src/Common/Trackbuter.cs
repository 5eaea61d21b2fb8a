using System;
using System.Collections.Generic;
using System.Text;

namespace Galnolor.Kernel.Common
{
	/// <summary>
	/// Hands each tracking line to every registered tracker with the source it was registered
	/// under. With no tracker registered nothing is formatted.
	/// </summary>
	public class Trackbuter : ITrackrop
	{
		private List<KeyValuePair<ITracker, string>> m_Trackers;

		public Trackbuter()
		{
			m_Trackers = new List<KeyValuePair<ITracker, string>>();
		}

		private static string Text(object content)
		{
			return content == null ? "null" : content.ToString();
		}

		private void Distribute(string content)
		{
			KeyValuePair<ITracker, string>[] trackers;
			lock (m_Trackers)
			{ trackers = m_Trackers.ToArray(); }
			foreach (KeyValuePair<ITracker, string> pair in trackers)
			{ pair.Key.OnTrack(pair.Value, content); }
		}

		private bool IsIdle()
		{
			lock (m_Trackers)
			{ return m_Trackers.Count == 0; }
		}

		public void Track(object content)
		{
			if (IsIdle())
			{ return; }
			Distribute(Text(content));
		}

		/// <summary>
		/// The contents are written one after another with nothing between them.
		/// </summary>
		public void Track(params object[] contents)
		{
			Trackie("", contents);
		}

		/// <summary>
		/// The contents are written with the delimiter between them.
		/// </summary>
		public void Trackie(string delimiter, params object[] contents)
		{
			if (IsIdle() || contents == null)
			{ return; }
			StringBuilder builder = new StringBuilder();
			for (int i = 0; i < contents.Length; i++)
			{
				if (i > 0)
				{ builder.Append(delimiter); }
				builder.Append(Text(contents[i]));
			}
			Distribute(builder.ToString());
		}

		/// <summary>
		/// The contents are key and value pairs, written "key=value" and joined by ", "; an odd last
		/// item is written alone.
		/// </summary>
		public void Trackey(params object[] contents)
		{
			if (IsIdle() || contents == null)
			{ return; }
			StringBuilder builder = new StringBuilder();
			for (int i = 0; i < contents.Length; i += 2)
			{
				if (i > 0)
				{ builder.Append(", "); }
				builder.Append(Text(contents[i]));
				if (i + 1 < contents.Length)
				{ builder.Append('=').Append(Text(contents[i + 1])); }
			}
			Distribute(builder.ToString());
		}

		public void RegisterTracker(ITracker tracker, string source)
		{
			if (tracker == null)
			{ throw new ArgumentNullException("tracker"); }
			lock (m_Trackers)
			{
				UnregisterTracker(tracker);
				m_Trackers.Add(new KeyValuePair<ITracker, string>(tracker, source));
			}
		}

		public void UnregisterTracker(ITracker tracker)
		{
			lock (m_Trackers)
			{ m_Trackers.RemoveAll(pair => pair.Key == tracker); }
		}

		public void UnregisterTracker()
		{
			lock (m_Trackers)
			{ m_Trackers.Clear(); }
		}
	}
}
