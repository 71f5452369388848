// Example start: does the Unity engine's part, which can't run here. It builds the scene,
// opens the popup by message ID and clicks Yes.
using System;
using UnityEngine;
using UnityEngine.UI;

public class Program
{
	public static CSystemPopupManager	LoadScene()
	{
		new CMenuManager().SendMessage("Awake");
		new CSystemWaitingBGCtrl { _waitingBGOBJ = new GameObject() }.SendMessage("Awake");
		CSystemPopupManager	popup	= new CSystemPopupManager { _popupText = new Text() };
		popup.SendMessage("Awake");
		return popup;
	}

	static void	Main(string[] args)
	{
		for (int i = 1; i < args.Length; i++)
		{
			string[]	term	= args[i].Split('=', 2);
			I2.Loc.ScriptLocalization.Terms[term[0]] = term[1];
		}
		CSystemPopupManager	popup	= LoadScene();
		popup.OpenPopupById(() => Console.WriteLine("Task ran"), args[0]);
		Console.WriteLine("Popup open: " + popup.gameObject.activeSelf + ", text: " + popup._popupText.text);
		popup.OnClickYes();
		Console.WriteLine("Popup open: " + popup.gameObject.activeSelf + ", waiting overlay shown: " + CSystemWaitingBGCtrl.instance._waitingBGOBJ.activeSelf);
	}
}
