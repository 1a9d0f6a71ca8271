using UnityEngine;

/// <summary>
/// Goes to the Feed scene.
/// </summary>
public class FeedBtn : MonoBehaviour {

	void OnClick () {
		
		CameraFade.StartFade(2f,0.0f, "Feed");
		Singleton<SoundPlayer>.instance.PlaySE("SE_Btn");
	}
}
