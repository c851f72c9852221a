// Plays the engine. Arguments: screen width and height, click x and y, SoundOn.
using System;
using UnityEngine;

public class Program
{
	/// <summary>
	/// Wires every lift field before sending Start, so Start on the lift's components sees them
	/// set; the returned player and other colliders differ only in the Player tag.
	/// </summary>
	public static (LiftActivater, Collider, Collider) MakeLift()
	{
		Collider player = new GameObject { tag = "Player" }.AddComponent<BoxCollider>();
		Collider other = new GameObject().AddComponent<BoxCollider>();
		GameObject lift = new();
		LiftActivater activater = lift.AddComponent<LiftActivater>();
		activater.sphere = lift.AddComponent<SphereCollider>();
		activater.Left = lift.AddComponent<BoxCollider>();
		activater.Right = lift.AddComponent<BoxCollider>();
		activater.doneLift = lift.AddComponent<DoneLiftTrigger>();
		lift.SendMessage("Start");
		return (activater, player, other);
	}

	/// <summary>
	/// Reports enabled for sphere, Left, Right and doneLift in that order, so a fully switched-on
	/// lift reads "True True True True".
	/// </summary>
	public static string Parts(LiftActivater lift) => $"{lift.sphere.enabled} {lift.Left.enabled} {lift.Right.enabled} {lift.doneLift.enabled}";

	/// <summary>
	/// The AudioSource added first is the one Component.audio returns, because GetComponent takes
	/// the first match, so it stays apart from the three lift sources.
	/// </summary>
	public static playerfire3 MakeLevelClear()
	{
		GameObject screen = new();
		screen.AddComponent<AudioSource>();
		playerfire3 fire = screen.AddComponent<playerfire3>();
		fire.done = screen.AddComponent<DoneSceneFadeInOut>();
		fire.adCall = screen.AddComponent<admob_CallAdd>();
		fire.chekAd = true;
		fire.gameCleardSkin = new GUISkin { customStyles = [new(), new(), new()] };
		fire.LiftAudio = screen.AddComponent<AudioSource>();
		fire.LiftAudio1 = screen.AddComponent<AudioSource>();
		fire.LiftAudio2 = screen.AddComponent<AudioSource>();
		screen.SendMessage("Start");
		return fire;
	}

	static void Main(string[] args)
	{
		// Arguments are read by position: width, height, click x, click y, then SoundOn; fewer
		// than five throws IndexOutOfRangeException and a non-number throws FormatException.
		Screen.width = int.Parse(args[0]);
		Screen.height = int.Parse(args[1]);
		PlayerPrefs.SetString("SoundOn", args[4]);
		var (lift, player, other) = MakeLift();
		lift.gameObject.SendMessage("OnTriggerExit", other);
		Console.WriteLine("Other left, lift on: " + Parts(lift));
		lift.gameObject.SendMessage("OnTriggerExit", player);
		Console.WriteLine("Player left, lift on: " + Parts(lift));
		playerfire3 fire = MakeLevelClear();
		fire.done.levelClear = true;
		// The click is in pixels from the top left, so on 800 by 600 the Next button used by the
		// tests is hit at 536, 438.
		GUI.click = (float.Parse(args[2]), float.Parse(args[3]));
		fire.gameObject.SendMessage("OnGUI");
		Console.WriteLine($"level2cleared {PlayerPrefs.GetString("level2cleared")}, goToNext {playerfire3.goToNext}, lift sounds on {fire.LiftAudio.enabled} {fire.LiftAudio1.enabled} {fire.LiftAudio2.enabled}");
	}
}
