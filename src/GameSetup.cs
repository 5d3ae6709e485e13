/*
 * Fits the three boundary colliders to the camera's view at start, placing each one just outside a
 * screen edge.
 */
using System;
using UnityEngine;
[Serializable]
public class GameSetup : MonoBehaviour
{
	public Camera mainCam;
	public BoxCollider2D bottomWall;
	public BoxCollider2D leftWall;
	public BoxCollider2D rightWall;
	public virtual void Start()
	{
		bottomWall.size = new Vector2(mainCam.ScreenToWorldPoint(new Vector3(Screen.width * 2, 0, 0)).x, 1f);
		// The center is half a unit below the bottom edge, so the top face of this one-unit-high
		// box lies on the edge.
		bottomWall.center = new Vector2(0, mainCam.ScreenToWorldPoint(new Vector3(0, 0, 0)).y - 0.5f);
		leftWall.size = new Vector2(1f, mainCam.ScreenToWorldPoint(new Vector3(0, Screen.height * 4f, 0)).y);
		leftWall.center = new Vector2(mainCam.ScreenToWorldPoint(new Vector3(0, 0, 0)).x - 0.5f, 0);
		rightWall.size = new Vector2(1f, mainCam.ScreenToWorldPoint(new Vector3(0, Screen.height * 4f, 0)).y);
		rightWall.center = new Vector2(mainCam.ScreenToWorldPoint(new Vector3(Screen.width, 0, 0)).x + 0.5f, 0);
	}
}
