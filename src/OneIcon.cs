/*
 * A click stores a character id from the object's name, plays a button sound and fades to
 * "PictureBook".
 */
using UnityEngine;

public class OneIcon : MonoBehaviour {
    private int m_CharaID;
	//クリック可能判定
    private bool m_Clickable;    

    void Start() {

        // The name must end in a digit: "Icon3" gives id 3.
        m_CharaID = int.Parse(gameObject.name.Substring(gameObject.name.Length - 1));

        m_Clickable = true;

    }

    void OnClick() {
        if (m_Clickable) {
            GameManager.SetDetailCharaId(m_CharaID);
            CameraFade.StartFade(NC.SCENE_FADE_SPEED, 0, "PictureBook");
			Singleton<SoundPlayer>.instance.PlaySE("SE_Btn");
        }
    }
}
