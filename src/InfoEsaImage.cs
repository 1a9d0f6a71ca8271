/*
 * Sets this object's UISprite name from the id that GameManager.GetDetailEsaId returns, through a
 * static Set call on the scene instance the singleton property finds.
 */
using UnityEngine;

public class InfoEsaImage : MonoBehaviour {

    private int m_EsaID;

    //---Singleton---//
    private static InfoEsaImage mInstance = null;
    private static InfoEsaImage instance {
        get {
            if (mInstance == null) {
                mInstance = FindObjectOfType(typeof(InfoEsaImage)) as InfoEsaImage;
            }
            return mInstance;
        }
    }

    //外部からの設定関数
    public static void Set() {
        string spName;
        UISprite uiSprite = instance.GetComponent<UISprite>();
        instance.m_EsaID = GameManager.GetDetailEsaId();
        Debug.Log("wwwww" + instance.m_EsaID);
        // Below 9 the one-based number gets a leading zero, e.g. 3 gives "diary_food04"; 9 gives
        // "diary_food010"; above 9, e.g. 12 gives "diary_food13".
        if (instance.m_EsaID < 9) {
            spName = "diary_food0" + (instance.m_EsaID + 1);
        }else if(instance.m_EsaID == 9){
            spName = "diary_food010";
        }else{
            spName = "diary_food" + (instance.m_EsaID + 1);
        }
         
        uiSprite.spriteName = spName;
    }
}
