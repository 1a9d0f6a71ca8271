// Stand-in for the Nend ad SDK: an icon ad that keeps its shown and paused state, and the wall ad,
// which counts how often it was shown. No ad is fetched or drawn.
using UnityEngine;

public class NendAdIcon : MonoBehaviour
{
	public bool shown { get; private set; }

	public bool paused { get; private set; }

	public void Show()
	{
		shown = true;
	}

	public void Hide()
	{
		shown = false;
	}

	public void Pause()
	{
		paused = true;
	}

	public void Resume()
	{
		paused = false;
	}
}

public static class NendAdWall
{
	// Times the wall was shown; the host reads and clears it.
	public static int shownCount;

	public static void Show()
	{
		shownCount++;
	}
}
