/*
 * Builds the scene, holds Jump, -Horizontal and Dampen for two frames, moves the ship to x 1000
 * between them, then checks the ship's motion, the camera's position and how many stars lie past x
 * 700.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests
{
	Rigidbody2D ship;

	public GameTests()
	{
		Game.LoadScene();
		ship = GameObject.Find("Player").GetComponent<Rigidbody2D>();
		Input.held = "Jump -Horizontal Dampen";
		MonoBehaviour.Frame();
		ship.transform.position = new Vector2(1000, 0);
		MonoBehaviour.Frame();
	}

	[Fact]
	public void ShipThrustsTurnsAndBrakes() => Assert.Equal((new Vector2(0, 20), 2f, 0.08f), (ship.velocity, ship.angularVelocity, ship.drag));

	[Fact]
	public void CameraLeadsTheShip() => Assert.Equal(new Vector3(1000, 1, -150), Camera.main.transform.position);

	[Fact]
	public void StarsSurroundTheCamera() => Assert.Equal(5000, MonoBehaviour.scene.OfType<StarParticle>().Count(star => star.transform.position.x > 700));
}
