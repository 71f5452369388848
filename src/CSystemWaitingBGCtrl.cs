/*
 * Holds a waiting background object, hidden on Awake, which other code shows or hides through the
 * first-awakened static instance.
 */
using UnityEngine;

public class CSystemWaitingBGCtrl : MonoBehaviour
{
	public static CSystemWaitingBGCtrl	instance = null;

	public GameObject	_waitingBGOBJ;

	void Awake()
	{
		if (instance == null)
			instance = this;

		HideWaitingBG();
	}

	public void	ShowWaitingBG()
	{
		_waitingBGOBJ.SetActive(true);
	}

	public void	HideWaitingBG()
	{
		_waitingBGOBJ.SetActive(false);
	}
}
