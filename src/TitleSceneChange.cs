/*
 * A click fades to "Game" once the opening has been seen; otherwise it prepares the first event
 * and fades to "Event".
 */
using UnityEngine;

public class TitleSceneChange : MonoBehaviour {
    [SerializeField]
    private string m_SEName;

    private void OnClick() {
        if (DBHandler.IsOpeningLooked()) {
            CameraFade.StartFade(NC.SCENE_FADE_SPEED, 0, "Game");
        }
        else {
            //４コママンガの初期設定を行う
            DBHandler.AddDrugNum();
            DBHandler.AddDrugNum();
            DBHandler.AddDrugNum();
            DBHandler.SetDrugTime();
            GameManager.SetEventId(0);
            CameraFade.StartFade(NC.SCENE_FADE_SPEED, 0, "Event");
        }

        // The sound plays on both paths.
        if (m_SEName != null) {
            Singleton<SoundPlayer>.instance.PlaySE(m_SEName);
        }
    }
}
