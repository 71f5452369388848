/*
 * Tracks opened menus on a stack, so closing hides the most recently opened one.
 */
using System.Collections.Generic;
using UnityEngine;

public class CMenuManager : MonoBehaviour
{
	public static CMenuManager	instance	= null;

	private Stack<CMenuOpener>	_menuStack	= new Stack<CMenuOpener>();

	void Awake()
	{
		if (instance == null)
			instance = this;
	}

	public void	OpenMenu(CMenuOpener menu)
	{
		_menuStack.Push(menu);
		menu.gameObject.SetActive(true);
	}

	public void	CloseMenu()
	{
		// Pop throws on an empty stack, so each close needs an earlier open.
		_menuStack.Pop().gameObject.SetActive(false);
	}
}
