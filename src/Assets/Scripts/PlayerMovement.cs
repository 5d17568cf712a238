/*
 * Each frame, turns input into forces on this Rigidbody2D: thrust along its up axis, spin from the
 * horizontal axis, and drag that builds while Dampen is held.
 */
using UnityEngine;

public class PlayerMovement : MonoBehaviour 
{
	Rigidbody2D rigid;

	public float rocketForce = 10.0f;
	public float rotForce = 1.0f;


	void Start () 
	{
	
		rigid=GetComponent<Rigidbody2D>();
	}


	void Update () 
	{
		if(Input.GetButton("Jump"))
		{
			rigid.AddForce(transform.up * rocketForce);
		}

		if(Input.GetButton("Horizontal"))
		{
			rigid.AddTorque(Input.GetAxis("Horizontal")*-rotForce);
		}

		if(Input.GetButton("Dampen"))
		{
			if(rigid.drag<5.0f)
			{
				// Drag rises 2 per second and stops once it reaches 5.
				rigid.drag+=Time.deltaTime*2;
			}
		}
		else
		{
			// Releasing Dampen drops drag to zero at once.
			rigid.drag=0.0f;
		}
	}
}
