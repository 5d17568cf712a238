// The start: loads the scene and plays a frame a typed line.
using UnityEngine;

Game.LoadScene();
for (string line; (line = System.Console.ReadLine()) != null;)
{
	Input.held = line;
	MonoBehaviour.Frame();
}

static class Game
{
	public static void LoadScene()
	{
		// Clears scripts of an earlier load, since the scene is static and tests reload it.
		MonoBehaviour.scene.Clear();
		Resources.assets["StarParticleObject"] = new StarParticle();
		new GameObject("Player", new Rigidbody2D(), new PlayerMovement());
		Camera.main = new Camera();
		new GameObject("Main Camera", Camera.main, new CameraMovement(), new StarSpawner());
	}
}
