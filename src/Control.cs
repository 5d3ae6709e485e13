/*
 * Runs the clicked ball. On start it loads the saved high score and ball type and picks the
 * matching sprite. Each click gives the ball upward velocity with a random sideways direction and
 * adds a point, and a new best is saved at once. Hitting the bottom wall stops the ball and resets
 * the score, and Escape returns to the home scene.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class Control : MonoBehaviour
{
	public int BallSpeedY;
	public int BallSpeedX;
	public int PlayerScore;
	public int HighScore;
	public GUISkin theSkin;
	public string Balltype;
	public Sprite Classic;
	public Sprite Bulgarian;
	public Sprite USA;
	public Control()
	{
		BallSpeedY = 10;
		BallSpeedX = 5;
	}
	public virtual void Start()
	{
		HighScore = PlayerPrefs.GetInt("HighScore");
		Balltype = PlayerPrefs.GetString("Balltype");
		Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition("The type of the ball is", " "), Balltype));
		// If the saved type matches none of the three names, the renderer keeps the sprite it
		// already had in the scene.
		if (Balltype == "Classic")
		{
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = Classic;
		}
		if (Balltype == "Bulgarian")
		{
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = Bulgarian;
		}
		if (Balltype == "USA")
		{
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = USA;
		}
	}
	public virtual void OnMouseDown()
	{
		// Range with ints excludes the maximum, so num is 0 to 9. Values 0-3 bounce right, 7-9
		// bounce left and 4-6 go straight up.
		int num = UnityEngine.Random.Range(0, 10);
		if (num < 4)
		{
			rigidbody2D.velocity = new Vector2(BallSpeedX, BallSpeedY);
			PlayerScore++;
		}
		if (num > 6)
		{
			rigidbody2D.velocity = new Vector2(-BallSpeedX, BallSpeedY);
			PlayerScore++;
		}
		if (num > 3 && num < 7)
		{
			rigidbody2D.velocity = new Vector2(0, BallSpeedY);
			PlayerScore++;
		}
		// Saved on every click that beats the record, so the best score survives leaving the scene
		// mid-run with Escape.
		if (PlayerScore > HighScore)
		{
			HighScore = PlayerScore;
			PlayerPrefs.SetInt("HighScore", HighScore);
			PlayerPrefs.Save();
		}
	}
	public virtual void OnGUI()
	{
		GUI.skin = theSkin;
		// Each label is half the screen wide, with the score on the left half and the high score
		// on the right.
		GUI.Label(new Rect(10, 120, Screen.width / 2, 720), RuntimeServices.op_Addition("Score:", PlayerScore));
		GUI.Label(new Rect(Screen.width / 2 + 10, 120, Screen.width / 2, 720), RuntimeServices.op_Addition("High Score:", HighScore));
	}
	public virtual void OnCollisionEnter2D(Collision2D coll)
	{
		// Matched by the GameObject's name, so renaming that object stops the reset.
		if (coll.collider.name == "bottomWall")
		{
			rigidbody2D.velocity = new Vector2(0, 0);
			PlayerScore = 0;
		}
	}
	public virtual void Update()
	{
		if (Input.GetKey(KeyCode.Escape))
		{
			Application.LoadLevel("Home Screen");
		}
	}
}
