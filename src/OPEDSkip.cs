/*
 * On click, fades straight to the Game scene and plays the button sound.
 */
using UnityEngine;

public class OPEDSkip : MonoBehaviour {

	void OnClick () {
		
		CameraFade.StartFade(NC.SCENE_FADE_SPEED,0.0f, "Game");
		Singleton<SoundPlayer>.instance.PlaySE("SE_Btn");
	}
}
