/*
 * Recycles a star once it is more than starRange from the camera in x-y, keeping a field of stars
 * around a moving view.
 */
using UnityEngine;

public class StarParticle : MonoBehaviour 
{
	Camera mainCam;

	public float starRange = 200;
	public float zRange = 100;


	void Start () 
	{
	
		mainCam = Camera.main;
		transform.position = new Vector3(transform.position.x, transform.position.y, Random.Range(zRange, 0));
	}


	void Update () 
	{

		// Only x and y count toward the distance, so depth does not affect recycling.
		if((new Vector2(transform.position.x, transform.position.y)-new Vector2(mainCam.transform.position.x, mainCam.transform.position.y)).magnitude>starRange)
		{
			// Scale 0 hides the star while it is moved, and scale 0.25 shows it again afterwards.
			transform.localScale = new Vector3(0.0f, 0.0f, 0.0f);
			transform.position = new Vector3(mainCam.transform.position.x+Random.Range(-starRange,starRange), mainCam.transform.position.y+Random.Range(-starRange,starRange), Random.Range(zRange, 0));
			// Keeps drawing new spots until the star is at least 100 units from the camera.
			while((new Vector2(transform.position.x, transform.position.y)-new Vector2(mainCam.transform.position.x, mainCam.transform.position.y)).magnitude<100)
			{
			transform.position = new Vector3(mainCam.transform.position.x+Random.Range(-starRange,starRange), mainCam.transform.position.y+Random.Range(-starRange,starRange), Random.Range(zRange, 0));
			}
			transform.localScale = new Vector3(0.25f, 0.25f, 0.25f);

		}
		
	}
}
