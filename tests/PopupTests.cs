/*
 * Checks that opening the popup by ID shows the "Popup/"-prefixed term, and that Yes closes it and
 * runs its task.
 */
using Xunit;

public class PopupTests
{
	/// <summary>
	/// Built once, so both tests share this popup and the waiting overlay.
	/// </summary>
	static CSystemPopupManager	_popup	= Program.LoadScene();

	[Fact]
	public void	OpenByIdShowsTermOrUndefinedId()
	{
		I2.Loc.ScriptLocalization.Terms["Popup/Quit"] = "Quit?";
		_popup.gameObject.SetActive(false);
		_popup.OpenPopupById(null, "Quit");
		Assert.True(_popup.gameObject.activeSelf);
		Assert.Equal("Quit?", _popup._popupText.text);
		_popup.OpenPopupById(null, "Nope");
		Assert.Equal("Undefined Message Id = Popup/Nope", _popup._popupText.text);
	}

	[Fact]
	public void	YesClosesAndRunsTaskWithOrWithoutOverlay()
	{
		int	ran	= 0;
		// Passing false keeps the waiting overlay hidden on Yes, while the default shows it.
		_popup.OpenPopupById(() => ran++, "Quit", false);
		_popup.OnClickYes();
		Assert.False(CSystemWaitingBGCtrl.instance._waitingBGOBJ.activeSelf);
		_popup.OpenPopupById(() => ran++, "Quit");
		_popup.OnClickYes();
		Assert.True(CSystemWaitingBGCtrl.instance._waitingBGOBJ.activeSelf);
		Assert.False(_popup.gameObject.activeSelf);
		Assert.Equal(2, ran);
	}
}
