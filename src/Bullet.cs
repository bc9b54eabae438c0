/*
 * Moves a shot straight up and destroys it at y 9.8. On touching an Enemy-tagged collider it adds
 * score, spawns the explosion prefab and sends that enemy back to the top. It also draws the HUD
 * from the static Player counters.
 */
using UnityEngine;

public class Bullet : MonoBehaviour {
	public float b_spped;
	public GameObject BulletPrefab;
	public GameObject expl;
	public static int score;
	public static int life=3;
	private Transform trans;

	void Start () {
		trans = transform;
	}
	
	void Update () {
		float v_distance = b_spped * Time.deltaTime;
		trans.Translate (Vector3.up * v_distance);
		if (trans.position.y >= 9.8f) {
			Destroy (gameObject);
		}
	}

	void OnTriggerEnter(Collider other){
		if (other.tag=="Enemy") {
			score+=100;
			Enemy enemy= (Enemy)other.gameObject.GetComponent("Enemy");
			Instantiate(expl,enemy.transform.position,enemy.transform.rotation);
			// pos() moves the enemy back to its spawn height instead of destroying it, so the same
			// enemy object keeps falling again.
			enemy.pos();
			Destroy (gameObject);
			Player.score+=100;
		}
		if (other.tag=="Cube"){
			Player.life--;
		}
	}

	void OnGUI(){
		// Every live bullet draws this HUD, and it reads the static Player fields so all instances
		// show shared values.
		GUI.Box(new Rect(10,10,Screen.width/4,20),"Score:"+Player.score.ToString());
		GUI.Box (new Rect(10,30,Screen.width/8,20),"Lifes:"+Player.life.ToString());
		GUI.Label (new Rect (10, 20, 60, 60), Menu.name);
	}
}
