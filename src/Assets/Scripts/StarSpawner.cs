/*
 * At start, spawns 5000 stars at random points in a square of half-width starRange around the
 * camera, each at a random depth.
 */
using UnityEngine;

public class StarSpawner : MonoBehaviour 
{
	Camera mainCam;
	public float starRange = 200;
	public float zRange = 100;

	void Start () 
	{
		mainCam = Camera.main;
		for(int i=0;i<5000;++i)
		{
			SpawnStar();
		}
	}

	void Update () 
	{
	}

	void SpawnStar()
	{
		Object star = Resources.Load("StarParticleObject");
		// Stars are placed around the camera's position when Start runs.
		Object.Instantiate(star, mainCam.transform.position+new Vector3(Random.Range(-starRange,starRange), Random.Range(-starRange,starRange), Random.Range(zRange, 0)), Quaternion.identity);
	}

}
