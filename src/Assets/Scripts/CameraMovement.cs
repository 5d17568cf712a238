/*
 * Each frame, puts the camera over the object named Player, one unit ahead along its direction of
 * travel.
 */
using UnityEngine;

public class CameraMovement : MonoBehaviour 
{
	GameObject player;
	Rigidbody2D rigid;

	void Start () 
	{
	
		player = GameObject.Find("Player");
		rigid = player.GetComponent<Rigidbody2D>();
	}
	

	void Update () 
	{
	
		transform.position = new Vector2(player.transform.position.x, player.transform.position.y)+rigid.velocity.normalized;

		Debug.Log(rigid.velocity/(rigid.velocity.magnitude*0.5f));

		// The Vector2 assignment above set z to 0, so depth is restored to -150 here.
		transform.position = new Vector3(transform.position.x,transform.position.y,-150f);
	}
}
