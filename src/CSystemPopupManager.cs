using UnityEngine;
using UnityEngine.UI;

public class CSystemPopupManager : CMenuOpener
{
	public delegate void YesButtonTask();

	public static CSystemPopupManager	instance	= null;
	protected YesButtonTask _yesButtonTask;

	public Text	_popupText;

	private bool	_useWaitingBG	= true;

	void Awake()
	{
		// Only the first instance becomes the shared one; later ones never replace it.
		if (instance == null)
			instance = this;
	}

	override protected void DoPointerClick()
	{

	}

	/// <summary>
	/// 원클릭 팝업 띄우기.
	/// </summary>
	/// <param name="task">확인 버튼 클릭 동작 수행</param>
	/// <param name="text">팝업 텍스트.</param>
	/// <param name="useWaitingBG">확인 버튼 클릭시 Waiting 배경 그릴지 유무</param>
	public void	OpenPopup(YesButtonTask task, string text, bool useWaitingBG = true)
	{
		_popupText.text = text;
		// Each call overwrites the previous task and flag.
		_yesButtonTask = task;
		_useWaitingBG = useWaitingBG;

		CMenuManager.instance.OpenMenu(this);
	}

	public void	OnClickYes()
	{
		// The overlay is shown before the menu closes and the task runs; nothing in this class
		// hides it again.
		if (_useWaitingBG)
		{
			CSystemWaitingBGCtrl.instance.ShowWaitingBG();
		}
		CMenuManager.instance.CloseMenu();
		
		if (_yesButtonTask != null)
		{
			_yesButtonTask();
		}
	}

	/// <summary>
	/// ID로 팝업 열기.
	/// </summary>
	/// <param name="task">확인 버튼 클릭 동작 수행</param>
	/// <param name="msgId">팝업에 띄울 문자열 ID.</param>
	/// <param name="useWaitingBG">확인 버튼 클릭시 Waiting 배경 그릴지 유무</param>
	public void OpenPopupById(YesButtonTask task, string msgId, bool useWaitingBG = true)
	{
		OpenPopup(task, GetText(msgId), useWaitingBG);
	}

	protected string GetText(string msgId)
	{
		string msg = I2.Loc.ScriptLocalization.Get("Popup/" + msgId);
		// A missing key gives null, so the full key is shown instead, e.g. "Undefined Message Id =
		// Popup/Quit".
		if (msg == null)
		{
			return "Undefined Message Id = Popup/" + msgId;
		}
		return msg;
	}
}
