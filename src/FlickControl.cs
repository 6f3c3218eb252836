using UnityEngine;

public class FlickControl
{
	protected Touch[] touch;				//現在タッチしている全ての指を格納
	protected Vector2 touchStartPos;		//タッチした座標
	protected Vector2 touchEndPos;			//タッチ終了したときの座標

	//列挙型（フリック用）
	public enum FlickType
	{
		Touchd,
		Left,
		Right,
		Up,
		Down,
		None
	}

	public FlickControl()
	{
		//マルチタッチを無効
		SetMultiTouchSupport (false);

		//初期化（ベクターなど）
		Initialize ();
	}

	/// <summary>
	/// コントラクタ（引数付き）
	/// </summary>
	public FlickControl(bool multiTouchSupport)
	{
		//マルチタッチ対応の設定
		SetMultiTouchSupport (multiTouchSupport);

		//初期化（ベクターなど）
		Initialize ();
	}

	/// <summary>
	/// ベクターなどの初期化
	/// </summary>
	private void Initialize()
	{
		//タッチの開始座標
		touchStartPos = Vector2.zero;

		//最後の座標
		touchEndPos = Vector2.zero;
	}

	#region マルチタッチ関連のメソッド

	/// <summary>
	/// マルチタッチ対応設定
	/// </summary>
	public void SetMultiTouchSupport(bool multiTouchSupport)
	{
		// This is Unity's global input setting, so each instance changes it for every other
		// FlickControl too.
		Input.multiTouchEnabled = multiTouchSupport;
	}

	/// <summary>
	/// マルチタッチの対応をしているかどうか取得
	/// </summary>
	public bool GetMultiTouchSupport()
	{
		return Input.multiTouchEnabled;
	}

	/// <summary>
	/// タッチ個数をゲット webgl版用
	/// </summary>
	public Touch[] GetTouches()
	{
		// This holds the touches read by the last GetFlick call, and is null before the first
		// call.
		return touch;
	}

	#endregion

	#region フリック関連のメソッド
	/// <summary>
	/// フリック情報をゲット
	/// </summary>
	public FlickType GetFlick()
	{
		//タッチを検出した指の中を検索
		touch = Input.touches;

		//タッチを検知
		if( touch.Length >0 )
		{
			//フリック開始時
			if( touch[0].phase == TouchPhase.Began )
			{
				//フリック開始
				StartFlick(touch[0]);
			}

			//タップ（フリック）が完了したかどうか
			if( IsTouchEnded() )
			{
				//フリックのタイプを返す
				return GetFlickType(touch[0]);
			}
		}
		// A finger that is still down, or a frame with no touches, gives None, so callers get a
		// result only on the frame the touch ends.
		return FlickType.None;
	}

	/// <summary>
	/// フリック開始
	/// </summary>
	private void StartFlick(Touch t)
	{
		touchStartPos = t.position;
	}

	/// <summary>
	/// タッチが終了したかどうか
	/// </summary>
	private bool IsTouchEnded()
	{
		if(touch[0].phase == TouchPhase.Ended
			|| touch[0].phase == TouchPhase.Canceled)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// フリックのタイプを返す
	/// </summary>
	private FlickType GetFlickType(Touch t)
	{
		//タッチの終了座標
		touchEndPos = t.position;

		//2点間の距離
		float differenceX = touchEndPos.x - touchStartPos.x;
		float differenceY = touchEndPos.y - touchStartPos.y;

		//差の絶対値を格納
		float differenceAbsX = Mathf.Abs (differenceX);
		// Screen positions are in pixels, so the 20 threshold is pixels, for example a move of
		// (15, -12) is a tap.
		float differenceAbsY = Mathf.Abs (differenceY);

		//移動量が20以下の時は、ただのタップと判定
		if( Mathf.Max(differenceAbsX,differenceAbsY) > 20f)
		{
			//Xの移動量が多ければ、横フリック
			if(differenceAbsX > differenceAbsY)
			{
				//正負で、右か左か判定してフリックタイプ(右左）を返す
				if( differenceX > 0)
				{
					return FlickType.Right;

				}else{
					return FlickType.Left;
				}

			}else{

				//上下フリック
				//正負で、上か下かを判定してフリックタイプ（上下）を返す
				if( differenceY < 0)
				{
					// Screen y grows upward, so a negative difference is a downward flick; equal x
					// and y distances count as vertical.
					return FlickType.Down;

				}else{
					return FlickType.Up;
				}
			}
		}else{
			return FlickType.Touchd;
		}
	}

	#endregion
}
