/*
 * Drives icon ads through one of two backends chosen by StageInit.GetIsGameFeat: static calls into
 * an Android plugin, or two NendAdIcon components found in the scene. The first instance persists
 * across scene loads and sets the backend up once. The static show and hide methods and the pause
 * handler then dispatch to that same backend.
 */
using UnityEngine;

public class IconInit : MonoBehaviour {
	/// <summary>
	/// Static, so only the first IconInit runs Init; later instances skip it and are not kept
	/// across loads.
	/// </summary>
	private static bool	isInit		= false;


	private static NendAdIcon nendAd1;
	private static NendAdIcon nendAd2;

	void Awake(){
		if( !isInit ){
			DontDestroyOnLoad( gameObject );
			Init ();
			isInit = true;
		}
	}

	/* 初期化 */
	private void Init(){
		if (StageInit.GetIsGameFeat ()) {
			StageInit.GetGFPlugin().CallStatic("initIconAd", StageInit.GetCurrentActivity());

			RectSet.Calc (NC.MANUAL_WIDTH, NC.MANUAL_HEIGHT, false);
			Rect r = new Rect (500, 30, 128, 128);
			Rect f = RectSet.GetRect (r);

			StageInit.GetGFPlugin().CallStatic("setIconAd", StageInit.GetCurrentActivity(), (int)f.width, (int)f.height, (int)f.x, (int)f.y);
			StageInit.GetGFPlugin().CallStatic("loadIconAd", StageInit.GetCurrentActivity());

			
		} else {
			// The static show, hide and pause calls need these fields set here first whenever the
			// nend backend is in use.
			nendAd1 = GameObject.Find("NendAdIcon1").GetComponent<NendAdIcon>();
			nendAd2 = GameObject.Find("NendAdIcon2").GetComponent<NendAdIcon>();
			
		}
	}
	
	/* アプリケーション中断時・再開時に動く */
	void OnApplicationPause(bool pauseStatus){
		if (StageInit.GetIsGameFeat ()) {
			if (pauseStatus) {
				StageInit.GetGFPlugin().CallStatic("stopIconAd", StageInit.GetCurrentActivity());
			} else {
				StageInit.GetGFPlugin().CallStatic("activateGF", StageInit.GetCurrentActivity(), false, true, true);
				StageInit.GetGFPlugin().CallStatic("startIconAd", StageInit.GetCurrentActivity());
			}
		}else {
			if( pauseStatus ){
				nendAd1.Pause();
				nendAd2.Pause();
			}else{
				nendAd1.Resume();
				nendAd2.Resume();
			}
		}
	}

	/** 広告見えなくする */
	public static void invisibleIconAd(){
		if (StageInit.GetIsGameFeat ()) {
			StageInit.GetGFPlugin().CallStatic("invisibleIconAd", StageInit.GetCurrentActivity());
		} else {
			nendAd1.Hide();
			nendAd2.Hide();
		}
	}
	
	/** 広告見える状態にする */
	public static void visibleIconAd(){
		// Icon ads stay hidden until the opening has been viewed.
		if (!DBHandler.IsOpeningLooked ()) {
			return;
		}
		if (StageInit.GetIsGameFeat ()) {
			StageInit.GetGFPlugin().CallStatic("visibleIconAd", StageInit.GetCurrentActivity());
		} else {
			nendAd1.Show();
			nendAd2.Show();
		}
	}
}
