/*
 * Starts the object's AudioSource and keeps it static, so static calls pause or resume it.
 */
using UnityEngine;

public class PlaySound : MonoBehaviour {
	static AudioSource bgMusic;

	void Start () {
		bgMusic = GetComponent<AudioSource>();
		BgMusicCheck();
	}

	public static void PauseBgMusic () {
		bgMusic.Pause();
	}

	public static void BgMusicCheck () {
		if (!bgMusic.isPlaying) {
			bgMusic.Play();
		}
	}
}
