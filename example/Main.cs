// Plays the engine: starts the scenes' objects, then runs a menu frame an argument: a number sets
// "MenuAnim", "setting" or "help" clicks that button, "esc" is the back key, any other word passes.
using UnityEngine;
using UnityEngine.UI;

public static class Example {
	public static void Main (string[] args) {
		// AddComponent here runs no Start, so Start is sent by hand; the ad object, which gets
		// none, exists before the failed object's Start.
		new GameObject("loader").AddComponent<call>().gameObject.SendMessage("Start");
		new GameObject("admob").AddComponent<GoogleMobileAdsDemoScript>();
		new GameObject("failed").AddComponent<failed>().gameObject.SendMessage("Start");
		// The AudioSource goes on first so PlaySound's Start finds it with GetComponent and starts
		// playback.
		AudioSource bgMusic = new GameObject("music").AddComponent<AudioSource>();
		bgMusic.gameObject.AddComponent<PlaySound>().gameObject.SendMessage("Start");
		GameObject menu = new GameObject("menu");
		// All menu scripts share one object, so each frame's SendMessage reaches them in the order
		// they were added.
		Animator animator = menu.AddComponent<Animator>();
		buttons_control_canvas canvas_btn = menu.AddComponent<buttons_control_canvas>();
		animation_play_back play_back = menu.AddComponent<animation_play_back>();
		play_back.canvas_btn = canvas_btn;
		// Each panel object is shared by both scripts, so a panel opened through canvas_btn is the
		// one play_back sees.
		canvas_btn.settingCanvas = play_back.settingCanvas = Hidden("settingCanvas");
		canvas_btn.helpCanvas = play_back.helpCancas = Hidden("helpCanvas");
		play_back.quitCanvas = Hidden("quitCanvas");
		play_back.settingBtn = menu.AddComponent<Button>();
		play_back.helpBtn = menu.AddComponent<Button>();
		play_back.playBtn = menu.AddComponent<Button>();
		play_back.moreBtn = menu.AddComponent<Button>();
		play_back.shareBtn = menu.AddComponent<Button>();

		for (int frame = 1; frame <= args.Length; frame++) {
			string arg = args[frame - 1];
			// A number is kept under MenuAnim and stays set for later frames until another number
			// replaces it.
			if (int.TryParse(arg, out int menuAnim)) {
				PlayerPrefs.SetInt("MenuAnim", menuAnim);
			} else if (arg == "setting") {
				canvas_btn.setting_Btn_Clicked();
			} else if (arg == "help") {
				canvas_btn.help_Btn_Clicked();
			}
			// Cleared on every other frame so Escape counts as pressed for one frame only.
			Input.keyDown = arg == "esc" ? KeyCode.Escape : null;
			menu.SendMessage("FixedUpdate");
			menu.SendMessage("Update");
			Debug.Log($"{frame}: back {animator.floats.GetValueOrDefault("back"):0.00}, setting {canvas_btn.settingCanvas.activeSelf}, help {canvas_btn.helpCanvas.activeSelf}, quit {play_back.quitCanvas.activeSelf}, buttons {play_back.playBtn.enabled}, music {bgMusic.isPlaying}");
		}
	}

	static GameObject Hidden (string name) {
		GameObject canvas = new GameObject(name);
		canvas.SetActive(false);
		return canvas;
	}
}
