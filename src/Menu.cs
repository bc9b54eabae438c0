/*
 * Edits the static name shown in the HUD and loads scene 1 on Start Game.
 */
using UnityEngine;

public class Menu : MonoBehaviour {
	public static string name;
	void OnGUI(){
		name = GUI.TextField (new Rect (10, 10, 60, 60), name ?? string.Empty);
		if (GUI.Button (new Rect ((Screen.width / 2) - 100, 200, 200, 500), "Start Game")) {
			Application.LoadLevel (1);
		}
	}
}
