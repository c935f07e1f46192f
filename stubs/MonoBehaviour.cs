// Stand-in for the Unity engine: MonoBehaviour with its coroutines, and WaitForSeconds. The game
// clock moves only when the host calls MonoBehaviour.AdvanceClock, the stand-in's own call.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour : Component
	{
		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator steps;
			public float resumeAt;
		}

		static readonly List<Routine> running = new List<Routine>();
		static float clock;

		/// <summary>
		/// Runs the coroutine's first step at once; the later steps run from AdvanceClock.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			Routine started = new Routine { owner = this, steps = routine };
			running.Add(started);
			Step(started);
		}

		public void StopAllCoroutines()
		{
			running.RemoveAll(routine => routine.owner == this);
		}

		/// <summary>
		/// Plays one frame of the given length: the clock moves on and every coroutine whose wait
		/// has ended runs its next step.
		/// </summary>
		public static void AdvanceClock(float seconds)
		{
			clock += seconds;
			foreach (Routine routine in running.ToArray())
			{
				if (routine.resumeAt <= clock && running.Contains(routine))
					Step(routine);
			}
		}

		static void Step(Routine routine)
		{
			if (!routine.steps.MoveNext())
			{
				running.Remove(routine);
				return;
			}
			WaitForSeconds wait = routine.steps.Current as WaitForSeconds;
			routine.resumeAt = clock + (wait != null ? wait.seconds : 0);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
