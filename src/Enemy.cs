/*
 * Drops an enemy from y 9 at a random x in -8 to 8 and a random speed between min and max. It
 * recycles the enemy to the top when it reaches y 0.2 or when pos is called after a hit.
 */
using UnityEngine;

public class Enemy : MonoBehaviour {
	public float max;
	public float min;
	public float c_speed;
	public float x;
	public float y;
	public float z;

	// Use this for initialization
	void Start () {
		c_speed = Random.Range(min,max);
		x = Random.Range (-8f,8f);
		y = 9;
		z = 0;
		transform.position = new Vector3 (x, y,z);
	}
	
	// Update is called once per frame
	void Update () {
		float v_distance = c_speed * Time.deltaTime;
		transform.Translate (Vector3.down * v_distance);
		if (transform.position.y <= 0.2f) {
			c_speed = Random.Range(min,max);
			x = Random.Range (-8f,8f);
			// Reuses the y and z set in Start, so the enemy restarts at height 9.
			transform.position = new Vector3 (x, y,z);
		}
	}

	public void pos(){
		c_speed = Random.Range(min,max);
		x = Random.Range (-8f,8f);
		y = 9;
		z = 0;
		transform.position = new Vector3 (x, y,z);
	}
}
