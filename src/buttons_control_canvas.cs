/*
 * Opens and closes the setting and help panels and mirrors each one's state in a static flag that
 * any code can read.
 */
using UnityEngine;

public class buttons_control_canvas : MonoBehaviour {
	public GameObject settingCanvas;
	public GameObject helpCanvas;

	/// <summary>
	/// Static, so all instances and later runs share them.
	/// </summary>
	public static bool isSettingBtnClicked;
	public static bool isHelpBtnClicked;
	public static bool isQuitCanvasShow;

	public void setting_Btn_Clicked () {
		settingCanvas.SetActive(true);
		isSettingBtnClicked = true;
	}

	public void sound_Exit_Btn_Clicked () {
		settingCanvas.SetActive(false);
		isSettingBtnClicked = false;
	}

	public void help_Btn_Clicked () {
		helpCanvas.SetActive(true);
		isHelpBtnClicked = true;
	}

	public void help_Exit_Btn_Clicked () {
		helpCanvas.SetActive(false);
		isHelpBtnClicked = false;
	}
}
