using UnityEngine;

/// <summary>
/// Base of every screen: draws the title above the two rows at y 200 and 280 that the screens fill.
/// </summary>
public class DefaultGUI : GameObjectX
{
	private string title = string.Empty;
	public string Title { get { return title; } set { title = value; } }
	
	public DefaultGUI ()
	{
	}
	
	public virtual void Start ()
	{
		Init ();
	}
	
	public virtual void Init ()
	{
	}
	
	public virtual void OnGUI ()
	{
		GUI.Label (new Rect (100, 100, Screen.width, 64), title, GUIController.Skin.GetStyle ("title"));
	}
}
