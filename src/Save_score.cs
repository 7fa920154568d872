/*
 * Keeps the game's saved state in PlayerPrefs: Awake fills every public field from the key of the
 * same name, sound_fun flips and saves the sound setting at once, and OnDestroy writes back only
 * selected_car.
 */
using System.Reflection;
using UnityEngine;

// The game's save object: level progress, the chosen car, the twenty high scores and the sound, kept in PlayerPrefs.
public class Save_score : MonoBehaviour {
	
	public int lvl_num;
	public int selected_car;
	public int lvl1_score;
	public int lvl2_score;
	public int lvl3_score;
	public int lvl4_score;
	public int lvl5_score;
	public int lvl6_score;
	public int lvl7_score;
	public int lvl8_score;
	public int lvl9_score;
	public int lvl10_score;
	public int lvl11_score;
	public int lvl12_score;
	public int lvl13_score;
	public int lvl14_score;
	public int lvl15_score;
	public int lvl16_score;
	public int lvl17_score;
	public int lvl18_score;
	public int lvl19_score;
	public int lvl20_score;
	int sound;
	
	void Awake () {
		// A field's name is its key, so renaming a field changes which saved value it reads; a key
		// not yet stored reads as 0.
		foreach (FieldInfo field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
			field.SetValue(this, PlayerPrefs.GetInt(field.Name));
		// sound is private, so the loop skips it, and it defaults to 1 rather than 0.
		sound = PlayerPrefs.GetInt("sound", 1);
		AudioListener.volume = sound;
	}
	
	public void sound_fun () {
		sound = 1 - sound;
		AudioListener.volume = sound;
		PlayerPrefs.SetInt("sound", sound);
		PlayerPrefs.Save();
	}
	
	void OnDestroy () {
		PlayerPrefs.SetInt("selected_car", selected_car);
		PlayerPrefs.Save();
	}
}
