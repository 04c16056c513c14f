// Stand-in of the Sce.PlayStation SDK for running the game here: each frame runs every registered
// update and action that is not paused, once.
using System;
using System.Collections.Generic;

namespace Sce.PlayStation.HighLevel.GameEngine2D
{
	public class Scheduler
	{
		class Entry
		{
			public Action<float> Action;
			public bool Paused;
			public bool Removed;
		}

		public static Scheduler Instance { get; internal set; }

		readonly List<Entry> order = new List<Entry>();
		readonly Dictionary<Node, List<Entry>> byNode = new Dictionary<Node, List<Entry>>();

		/// <summary>The target's Update runs each frame; paused says whether it starts paused.</summary>
		public void ScheduleUpdateForTarget(Node target, int priority, bool paused)
		{
			Add(target, target.Update, paused);
		}

		internal void Add(Node node, Action<float> action, bool paused)
		{
			var entry = new Entry { Action = action, Paused = paused };
			order.Add(entry);
			List<Entry> entries;
			if (!byNode.TryGetValue(node, out entries))
				byNode[node] = entries = new List<Entry>();
			entries.Add(entry);
		}

		internal void SetPaused(Node node, bool paused)
		{
			List<Entry> entries;
			if (byNode.TryGetValue(node, out entries))
				foreach (Entry entry in entries)
					entry.Paused = paused;
		}

		internal void Remove(Node node)
		{
			List<Entry> entries;
			if (!byNode.TryGetValue(node, out entries))
				return;
			foreach (Entry entry in entries)
				entry.Removed = true;
			byNode.Remove(node);
			order.RemoveAll(entry => entry.Removed);
		}

		internal void Update(float dt)
		{
			foreach (Entry entry in order.ToArray())
				if (!entry.Paused && !entry.Removed)
					entry.Action(dt);
		}
	}
}
