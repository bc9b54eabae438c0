/*
 * Builds a menu level and a play level, then runs one 0.1 s frame for each console line until
 * input ends. A line starting with "click " presses the button named after it, and any other line
 * counts as the keys typed. After each frame it prints every object's tag and position.
 */
using UnityEngine;

// The game's two scenes, and a frame of 0.1 s for each line typed.
public static class Game {
	public static void Scenes () {
		// The bullet is only a template the player refers to. It belongs to no level, so it enters
		// the scene only when instantiated.
		var bullet = new GameObject { tag = "Bullet", components = { new Bullet { b_spped = 10, expl = new GameObject { tag = "Explosion" } } } };
		Application.levels = new [] {
			new [] { new GameObject { tag = "Menu", components = { new Menu () } } },
			new [] {
				new GameObject { tag = "Player", transform = { position = new Vector3 (0, 1) }, components = { new Player { p_speed = 10, BulletPrefab = bullet } } },
				new GameObject { tag = "Enemy", components = { new Enemy { min = 2, max = 5 } } }
			}
		};
	}

	public static void Main () {
		Scenes ();
		Application.LoadLevel (0);
		for (string line; (line = System.Console.ReadLine ()) != null;) {
			GUI.click = line.StartsWith ("click ") ? line [6..] : null;
			Input.inputString = GUI.click == null ? line : "";
			Application.Frame (0.1f);
			foreach (var g in Application.scene) System.Console.Write ($"{g.tag}({g.transform.position.x:0.0},{g.transform.position.y:0.0}) ");
			System.Console.WriteLine ();
		}
	}
}
