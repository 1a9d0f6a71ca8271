using UnityEngine;

/// <summary>
/// Goes to the Feed scene.
/// </summary>
public class FeedBtn : MonoBehaviour {

	void OnClick () {
		
		CameraFade.StartFade(NC.SCENE_FADE_SPEED,0.0f, "Feed");
		Singleton<SoundPlayer>.instance.PlaySE("SE_Btn");
	}
}
