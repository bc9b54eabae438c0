/*
 * Slides the player sideways from horizontal input and wraps it across the x ±7.2 edges. Each
 * space press fires a bullet prefab. Bullet changes the static score and life fields.
 */
using UnityEngine;

public class Player : MonoBehaviour {
	public float p_speed;
	public GameObject BulletPrefab;
	public static int score;
	public static int life=3;
	
	// Update is called once per frame
	void Update () {
		float v_distance = Input.GetAxis ("Horizontal") * p_speed * Time.deltaTime;
		transform.Translate (Vector3.right * v_distance);
		if (transform.position.x > 7.2f) {
			transform.position=new Vector3(-7.2f,transform.position.y,transform.position.z);
		}
		else if(transform.position.x < -7.2f) {
			transform.position=new Vector3(7.2f,transform.position.y,transform.position.z);
		}
		if (Input.GetKeyDown ("space")) {
			// Spawns half the local scale above the centre: y 0 with scale y 1 gives 0.5. The
			// two-argument constructor leaves z at 0.
			Vector3 v_position=new Vector3(transform.position.x,transform.position.y+transform.localScale.y/2);
			Instantiate(BulletPrefab,v_position,Quaternion.identity);
		}
	
	}
}
