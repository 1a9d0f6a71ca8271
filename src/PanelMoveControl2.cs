/*
 * Animates this transform's scale toward a goal. SetScaleMove starts a run, Update calls Scale
 * each frame while m_ScaleFlg is set, and GetScaleFlg and GetActiveFlg report that state. Growing
 * passes the goal and then eases back, while shrinking stops at the goal, restores the starting
 * scale and closes the InfoManager2 collider.
 */
using UnityEngine;

/// <summary>
/// パネルの移動用
/// </summary>
public class PanelMoveControl2 : MonoBehaviour {

    [SerializeField]
    //移動スピード
    private float m_MoveSpeed;
    [SerializeField]
    //減速スピード
    private float m_DownSpeed;

    //移動目標座標
    private float m_Goal;
    //基礎座標保存用
    private float m_BasePos;
    /// <summary>
    /// Speed for the easing phase, copied from m_MoveSpeed and cut by m_DownSpeed every frame.
    /// </summary>
    private float m_BaseSpeed;
    //移動させる方向のフラグ
    private bool m_ActiveFlg;
    //移動モード
    private int m_MoveMode;
    //ベーススケール
	private Vector2 m_BaseScale;
    //スケール変更つうｋのフラグ
	private bool m_ScaleFlg;

	void Start () {
        m_ActiveFlg = false;
        m_Goal = 0; 
		m_BaseScale = this.transform.localScale;
        m_MoveMode = 2;
	}

    /// <summary>
    /// 毎フレーム処理
    /// </summary>
	void Update () {
        if (m_ScaleFlg == true) {
			Scale(m_Goal);
		}
	}

	/// <summary>
    /// 移動用の関数
    /// </summary>
    /// <param name="goalScale">移動目標座標</param>
   	void Scale(float goalScale){
		switch (m_ActiveFlg) {
			//大きくな流用
			case true:
				switch (m_MoveMode) {
					//最初からモード
					case 2:
						//スケールを大きくする
            			this.transform.localScale = this.transform.localScale + new Vector3(m_MoveSpeed * Time.deltaTime, m_MoveSpeed * Time.deltaTime);
						//スケールが目標以上になったらモードをチェンジ
            			if (this.transform.localScale.x >= goalScale) {
            			    m_MoveMode = 8;
							m_BaseSpeed = m_MoveSpeed;
            			}
						break;
					//小さい方からモード
					case 8:
						//スピードを減らしながらスケールを小さくする
						this.transform.localScale = this.transform.localScale + new Vector3(m_BaseSpeed * Time.deltaTime, m_BaseSpeed * Time.deltaTime);
						// The cut is per frame and not scaled by deltaTime; with speed 2 and cut
						// 0.5 the speed reaches zero after four frames, then turns negative and
						// shrinks the scale back.
						m_BaseSpeed = m_BaseSpeed - m_DownSpeed;
						//スケールが目標以下になったらフラグを折る
            			if (this.transform.localScale.x <= goalScale) {
            			    m_MoveMode = 2;
            			    m_ScaleFlg = false;
            			}
						break;
				}
				break;
			case false:

            	//スケールを小さくする
            	this.transform.localScale = this.transform.localScale - new Vector3(m_MoveSpeed * Time.deltaTime, m_MoveSpeed * Time.deltaTime);
            	//スケールが目標以下になったらフラグを折る
            	if (this.transform.localScale.x <= goalScale) {
            	    // Restores the scale saved in Start, with z set to 1, not the goal value.
            	    this.transform.localScale = new Vector3(m_BaseScale.x, m_BaseScale.y, 1);
            	    m_ScaleFlg = false;
					InfoManager2.ExitCollider();
            	}
				break;

		};
    }

    /// <summary>
    /// 外部からの設定関数
    /// </summary>
    public void SetScaleMove(bool activeFlg, float moveScale) {
        m_ScaleFlg = true;
        m_ActiveFlg = activeFlg;
		// Only localScale.x is compared against this goal.
		m_Goal = moveScale;
    }

    public void SetSpeed(float moveSpeed, float downSpeed) {
        m_MoveSpeed = moveSpeed;
        m_DownSpeed = downSpeed;
    }

    /// <summary>
    /// スケール移動中フラグの判定
    /// </summary>
    /// <returns>移動しているかどうか</returns>
    public bool GetScaleFlg() {
        return m_ScaleFlg;
    }

    /// <summary>
    /// 移動向き判定
    /// </summary>
    /// <returns>アクティブの方向	</returns>
    public bool GetActiveFlg() {
        return m_ActiveFlg;
    }

}
