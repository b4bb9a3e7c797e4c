/*
 * Shared instance exposing a counter persisted through PlayerPrefs under TotalNbOpen.
 */
using UnityEngine;

public class Transverse {
	public static Transverse Instance = new Transverse();

	public int TotalNbOpen {
		get => PlayerPrefs.GetInt("TotalNbOpen");
		set => PlayerPrefs.SetInt("TotalNbOpen", value);
	}
}
