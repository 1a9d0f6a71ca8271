using UnityEngine;

/// <summary>
/// Scales a Rect placed for a reference size to the screen's size.
/// </summary>
public class RectSet
{
	private static float s_ScaleX = 1f;
	private static float s_ScaleY = 1f;

	//基準サイズから画面サイズへの倍率を求める(keepAspect なら縦横とも小さい方の倍率)
	public static void Calc(float width, float height, bool keepAspect)
	{
		s_ScaleX = Screen.width / width;
		s_ScaleY = Screen.height / height;
		if (keepAspect)
		{
			s_ScaleX = s_ScaleY = System.Math.Min(s_ScaleX, s_ScaleY);
		}
	}

	public static Rect GetRect(Rect rect)
	{
		return new Rect(rect.x * s_ScaleX, rect.y * s_ScaleY, rect.width * s_ScaleX, rect.height * s_ScaleY);
	}
}
