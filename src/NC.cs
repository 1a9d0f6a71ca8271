//---------------------------------------------------------
// 定数用の名前空間
//---------------------------------------------------------
class NC
{
	public const int INIT_ZERO = 0; // 初期化ゼロ

	public const int CHARA_MAX_ID = 8; // キャラ最大数(成長前)
	public const int CHARA_NEWMAX_ID = 20; // キャラ最大数(成長後)

	public const int BUTTON_SCALE_FRAME = 5;	// ボタンスケーリングフレーム
	/// <summary>
	/// The 640 by 1136 size is a portrait layout: width divided by height is 40/71, about 0.563.
	/// </summary>
	public const float MANUAL_WIDTH = 640.0f;	// 手動設定時の横幅
	public const float MANUAL_HEIGHT = 1136.0f;	// 手動設定時の縦幅
	/// <summary>
	/// Float tolerance for overshoot checks; a position past its bound by less than 0.01 still
	/// counts as inside, so rounding error alone does not register as leaving the area.
	/// </summary>
	public const float MARGIN = 0.01f;	// はみ出し検出用(誤差対策)
	public const float BUTTON_ADD_SCALE = 20.0f;	// ボタン大きさ一回のスケーリング

	public const float SCENE_FADE_SPEED = 2.0f;	// シーン間フェードの速度(フラグ)

	public const int PUSH_NOTIFICATION_COUNT = 3;	// プッシュ通知の数

	public const int INT_BUFFER_SIZE = 32;		// 整数バッファサイズ

	public const float ALPHA_SPEED = 0.018f;	// スプライトのα値の変化速度

	public const int TALK_SPRITE_NUM = 2;		// 立ち絵会話グラフィックの数
	public const int TALK_NUM = 30;				// キャラクターの会話行数
	public const int CHARA_NUM = 9;				// キャラクターの数
	public const int WAIT_TIME = 120;			// 発言も何も行われていない状態になった場合のリセット時間
	/// <summary>
	/// The nine move states follow a 3x3 grid read left to right, top to bottom: row = (n - 1) / 3
	/// and column = (n - 1) % 3. For example, MOVE_RIGHTUP 3 gives row 0, column 2, and MOVE_CENTER
	/// 5 gives row 1, column 1. Values run 1 to 9, so 0 (INIT_ZERO) is not a move state.
	/// </summary>
	public const int MOVE_LEFTUP = 1;			// キャラクター移動状態(左上)
	public const int MOVE_UP = 2;				// キャラクター移動状態(上)
	public const int MOVE_RIGHTUP = 3;			// キャラクター移動状態(右上)
	public const int MOVE_LEFT = 4;				// キャラクター移動状態(左)
	public const int MOVE_CENTER = 5;			// キャラクター移動状態(中央)
	public const int MOVE_RIGHT = 6;			// キャラクター移動状態(右)
	public const int MOVE_LEFTDOWN = 7;			// キャラクター移動状態(左下)
	public const int MOVE_DOWN = 8;				// キャラクター移動状態(下)
	public const int MOVE_RIGHTDOWN = 9;		// キャラクター移動状態(右下)
	public const int MOVE_SPEED = 2;			// スプライトの移動スピード
	public const int TOUCH_MOVE_TIME = 30;		// タッチ時スプライト移動時間

	public const int DRUG_CREATE_TIME = 3600;	// 飴を生成するまでの時間
	public const int DRUG_CREATE_MAX = 3;		// 飴の最大生成数

	public const int INJECTION_MOVE_FRAME = 30;	// 注射を打ち終わるまでのフレーム数

	/// <summary>
	/// 999 is the largest three-digit count.
	/// </summary>
	public const int FEED_MAX_NUM = 999;		// エサの最大保持可能数
	/// <summary>
	/// The two stage limits rise from 25 to 30, so the first stage is reached before the second.
	/// </summary>
	public const int FIRST_TALK_LIMIT = 25;		// ＮＰＣ友好度最大段階適用時間
	public const int SECOND_TALK_LIMIT = 30;	// ＮＰＣ友好度第２最大段階適用時間
	public const int SECOND_CHARA_DEFAULT = 100;	// ＮＰＣ友好度第２図鑑変化開始時間

	public const float DRUG_ADD_NUM = 8.0f;				// スライダー一回の移動で増えるα値
	public const float TALK_ACTIVE_TIME = 3.0f;				// フェードインアウトの完了時間
	public const float SPRITE_CHAGNE_NUM = 0.4f;			// スプライト変更を行う際のボーダー値
	public const float TEXT_SPEED = 0.1f;					// テキスト速度
	/// <summary>
	/// Half of TEXT_SPEED (0.05 against 0.1), for the faster text setting.
	/// </summary>
	public const float TEXT_SPEED_FAST = 0.05f;				// テキスト速度
	/// <summary>
	/// The slider may move up to 250 on X and 150 on Y. The touch limits below share the same 250
	/// on X but allow 350 on Y.
	/// </summary>
	public const float MAX_MOVE_POSX = 250.0f;				// スライダー移動可能な最大座標
	public const float MAX_MOVE_POSY = 150.0f;				// スライダー移動可能な最大座標
	public const float MAX_TOUCH_POSX = 250.0f;				// タッチ地移動可能な最大座標
	public const float MAX_TOUCH_POSY = 350.0f;				// タッチ地移動可能な最大座標
	/// <summary>
	/// The slider tops out at 1.0, so SPRITE_CHAGNE_NUM at 0.4 sits at 40% of its range.
	/// </summary>
	public const float MAX_SLIDER_NUM = 1.0f;				// スライダー移動可能な最大値
	public const float EVOLVE_FEED_SPEED = 0.025f;			// 進化時のエサの移動速度
	public const float INJECTION_INIT_POS = 50.0f;			// 注射針のX初期位置

	public const int FEED_MOVE_TIME = 30;			// エサ時の親の移動にかける時間
	public const int FEED_CREATE_TIME = 5;			// エサを生成するまでの時間
	/// <summary>
	/// The four feed steps use the distinct values 1 to 4.
	/// </summary>
	public const int FEED_GET_PLUCK = 1;			// 麦を取る方法
	public const int FEED_GET_ELASTIC = 2;			// ゴムでエサを貯める
	public const int FEED_GET_MOVE = 3;				// エサのあまりを図鑑に移動
	public const int FEED_BASKET_TREMOR = 4;		// エサが溜まり、籠を揺らす
	public const float FEED_PLUCK_SPEED = 2.0f;          // エサを毟る時の速度
	public const float FEED_PLUCK_SCALE = 90.0f;         // スケールの距離
	public const float FEED_ELASTIC_SPEED = 8.0f;        // ゴムを飛ばす速度
	public const float FEED_ELASTIC_SCALE = 50.0f;       // スケールの距離
	public const float FEED_BASKET_TIME = 0.2f;          // エサが溜まり、籠を揺らす時間
	public const float FEED_BASKET_MOVE = 5.0f;          // 籠を煽る場合の移動スピード
	public const float FEED_MARK_X = 200.0f;          // 現在のマークのX位置
	public const float FEED_MARK_Y = 300.0f;          // 現在のマークのY位置
	public const float FEED_IN_SPEED = 4.0f;          // エサがなくなる時の移動時間

	// ストーリー進行用フラグ
	public const int ENDING_FIRST = 1;  // パスワードによる本編読み込み
	/// <summary>
	/// ENDING_FIRST through ENDING_LAST take the distinct values 1 to 4, and none of them uses 0.
	/// </summary>
	public const int ENDING_BAD = 2;    // パスワードによるバッドエンディング再生
	public const int ENDING_TRUE = 3;   // パスワードによるトゥルーエンディング再生
	public const int ENDING_LAST = 4;   // パスワードによるラストエンディング再生
}
