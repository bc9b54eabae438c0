/*
 * Drives the example's levels through the engine stub one frame at a time. The tests set typed
 * keys and clicks by hand and check positions, score, lives and printed GUI text.
 */
using UnityEngine;
using Xunit;

public class GameTests {
	/// <summary>
	/// Levels are built once for the class, and Player.score, Player.life and Menu.name are static,
	/// so their values carry over between tests.
	/// </summary>
	static GameTests () { Game.Scenes (); }

	/// <summary>
	/// Sets this frame's keys, runs one 0.1 s frame and returns the transform of the first object
	/// with the tag, or null if none is in the scene.
	/// </summary>
	static Transform Frame (string keys, string tag) {
		Input.inputString = keys;
		Application.Frame (0.1f);
		return Application.scene.Find (g => g.tag == tag)?.transform;
	}

	[Fact]
	public void MenuTakesTheNameAndStartsTheGame () {
		Application.LoadLevel (0);
		Frame ("Ad", "Menu");
		Frame ("a", "Menu");
		Assert.Equal ("Ada", Menu.name);
		GUI.click = "Start Game";
		Assert.NotNull (Frame ("", "Player"));
	}

	[Fact]
	public void PlayerWrapsAndFiresABulletThatFlies () {
		Application.LoadLevel (1);
		var player = Frame ("", "Player");
		player.position = new Vector3 (7, 1);
		Assert.Equal (-7.2f, Frame ("d", "Player").position.x);
		Assert.Equal (7.2f, Frame ("a", "Player").position.x);
		var output = new System.IO.StringWriter ();
		System.Console.SetOut (output);
		var bullet = Frame (" ", "Bullet");
		Assert.Equal (new Vector3 (7.2f, 1.5f), bullet.position);
		Assert.Contains ("Score:" + Player.score + " Lifes:" + Player.life + " " + Menu.name, output.ToString ());
		bullet.position = new Vector3 (7, 8.9f);
		Assert.Null (Frame ("", "Bullet"));
	}

	[Fact]
	public void EnemyFallsComesBackAtTheTopAndAHitScores () {
		Application.LoadLevel (1);
		var enemy = Frame (" ", "Enemy");
		Assert.InRange (enemy.position.y, 8.4f, 8.9f);
		enemy.position = new Vector3 (0, 0.3f);
		Assert.Equal (9, Frame ("", "Enemy").position.y);
		enemy.position = new Vector3 (0, 4);
		// This componentless object sits exactly on the enemy, so the overlap check sends the
		// enemy OnTriggerEnter with a "Cube" collider.
		Application.scene.Add (new GameObject { tag = "Cube", transform = { position = enemy.position } });
		int score = Player.score;
		Assert.Equal (0, Frame ("", "Explosion").position.x);
		Assert.Equal (score + 100, Player.score);
		Assert.Equal (2, Player.life);
		Assert.Equal (9, enemy.position.y);
		Assert.Null (Frame ("", "Bullet"));
	}
}
