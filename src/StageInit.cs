/*
 * ParameterInit must run before the getters are used. On any platform other than Android it sets
 * only the flag, leaving the plugin class and activity null, so WallInit takes the Nend branch.
 */
using UnityEngine;

/// <summary>
/// Chooses the icon-ad network: the GameFeat plugin on Android, Nend elsewhere.
/// </summary>
public class StageInit
{
	// GameFeat プラグインの Java クラス名
	private const string GF_PLUGIN_CLASS = "GameFeatPlugin";

	private static bool s_IsGameFeat;
	private static AndroidJavaClass s_GFPlugin;
	private static AndroidJavaObject s_CurrentActivity;

	public static void ParameterInit()
	{
		s_IsGameFeat = Application.platform == RuntimePlatform.Android;
		if (s_IsGameFeat)
		{
			s_GFPlugin = new AndroidJavaClass(GF_PLUGIN_CLASS);
			AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			// The current activity is fetched once here and passed as the argument to the plugin's
			// static calls.
			s_CurrentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		}
	}

	public static bool GetIsGameFeat()
	{
		return s_IsGameFeat;
	}

	public static AndroidJavaClass GetGFPlugin()
	{
		return s_GFPlugin;
	}

	public static AndroidJavaObject GetCurrentActivity()
	{
		return s_CurrentActivity;
	}
}
