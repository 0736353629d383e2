/*
 * Wires a LevelUIController onto stub objects and reports what its setters leave behind. Run fills
 * the controller's private fields by reflection, calls three setters, then joins the state, frame
 * sprite, button sprite, caption, image sprite and size into one line.
 */
using System;
using System.Reflection;
using EscapeEngine.UILogic;
using UnityEngine;

// Does Unity's part: builds a level tile as its prefab would, then calls it.
public static class Program
{
	public static void Main( string[] args )
	{
		Console.WriteLine( Run( args[0], args[1], args[2] ) );
	}

	public static string Run( string state, string caption, string image )
	{
		GameObject tile = new GameObject();
		UIButton button = tile.AddComponent<UIButton>();
		LevelUIController controller = tile.AddComponent<LevelUIController>();
		UISprite frame = new GameObject().AddComponent<UISprite>();
		UISprite levelImage = new GameObject().AddComponent<UISprite>();
		UILabel label = new GameObject().AddComponent<UILabel>();
		levelImage.width = 160;
		levelImage.height = 90;
		// These are filled before any setter runs, so the controller already holds these objects
		// when called.
		Fill( controller, "frame", frame );
		Fill( controller, "levelImage", levelImage );
		Fill( controller, "caption", label );

		// Enum.Parse also accepts numeric text, so "9" gives the undefined value 9, which prints
		// as 9.
		controller.SetLevelState( (UILevelState)Enum.Parse( typeof(UILevelState), state ) );
		controller.SetLevelCaption( caption );
		controller.SetBackgroundImage( image, true );
		return $"{controller.GetLevelState()}, {frame.spriteName}, {button.normalSprite}, {label.text}, {levelImage.spriteName} {levelImage.width}x{levelImage.height}";
	}

	static void Fill( LevelUIController controller, string field, object value )
	{
		// A name that matches no private instance field makes GetField return null, so SetValue
		// throws.
		typeof(LevelUIController).GetField( field, BindingFlags.NonPublic | BindingFlags.Instance ).SetValue( controller, value );
	}
}
