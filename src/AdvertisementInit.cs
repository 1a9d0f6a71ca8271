/*
 * Sets up ads when a scene starts. It creates the ad prefab if no IconInit exists, then sets icon
 * ad and wall visibility by scene name, and shows the wall again on resume outside Title.
 */
using UnityEngine;

public class AdvertisementInit : MonoBehaviour {

    void Awake(){
		// バナー広告初期化
		if( FindObjectOfType( typeof( IconInit ) ) == null ){
			StageInit.ParameterInit();
			Instantiate(Resources.Load("Prefabs/Common/Advertisement"));
		}

		string sceneName = Application.loadedLevelName;
        // Scenes not listed here leave ad visibility unchanged.
        switch(sceneName){
			case "Game":
			case "PictureDetail":
			case "Feed":
				IconInit.visibleIconAd ();
				break;
			case "Title":
				IconInit.invisibleIconAd ();
				WallInit.visibleWall();
				break;
        }
    }
	// アプリケーション中断時・再開時に動く
	void OnApplicationPause(bool pauseStatus){
		if( !pauseStatus ){
			string sceneName = Application.loadedLevelName;

			if( sceneName != "Title" ){
				WallInit.visibleWall();
			}
		}
	}
}
