using UnityEngine;

/// <summary>
/// Shows the wall ad, through the GameFeat plugin or through Nend.
/// </summary>
public class WallInit
{
	public static void visibleWall()
	{
		if (StageInit.GetIsGameFeat())
		{
			StageInit.GetGFPlugin().CallStatic("showGameFeat", StageInit.GetCurrentActivity());
		}
		else
		{
			NendAdWall.Show();
		}
	}
}
