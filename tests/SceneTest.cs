using System;
using System.IO;
using UnityEngine;
using Xunit;

// The game and the engine stand-in hold static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test builds its scene under an inactive root, as a scene file holds it, reads what the
// engine printed, and unloads the scene at its end.
public abstract class SceneTest : IDisposable
{
	readonly TextWriter console = Console.Out;
	protected readonly StringWriter log = new StringWriter();
	protected readonly GameObject scene = new GameObject("Scene");

	protected SceneTest()
	{
		Console.SetOut(log);
		scene.SetActive(false);
	}

	protected GameObject Node(string name, GameObject parent = null)
	{
		return Host.Node(name, parent ?? scene);
	}

	protected static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
		{
			Host.Frame();
		}
	}

	public virtual void Dispose()
	{
		Console.SetOut(console);
		Host.Clear();
	}
}
