// Stand-ins for the NGUI widgets that the game uses: UIWidget, UISprite, UILabel, UIAtlas and
// UIButtonMessage. Nothing is drawn; the host prints their state.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public enum Pivot
	{
		Left,
		Center,
	}

	public Color color { get; set; } = new Color(1f, 1f, 1f, 1f);

	public Pivot pivot { get; set; } = Pivot.Center;
}

public class UISprite : UIWidget
{
	public string spriteName { get; set; }
}

public class UILabel : UIWidget
{
	public string text { get; set; } = string.Empty;

	public int lineWidth { get; set; }

	// Size of the text in characters: the widest line by the number of lines.
	public Vector2 relativeSize
	{
		get
		{
			string[] lines = text.Split('\n');
			return text.Length == 0 ? new Vector2(0f, 0f) : new Vector2(lines.Max(l => l.Length), lines.Length);
		}
	}
}

public class UIAtlas : MonoBehaviour
{
	public class Sprite
	{
		public string name;
		public Rect outer;
	}

	public List<Sprite> spriteList = new List<Sprite>();

	public Sprite GetSprite(string name)
	{
		return spriteList.FirstOrDefault(s => s.name == name);
	}
}

public class UIButtonMessage : MonoBehaviour
{
	public GameObject target;
	public string functionName;

	// A click sends the function to the target, or to this object when no target is set.
	void OnClick()
	{
		(target != null ? target : gameObject).SendMessage(functionName);
	}
}
