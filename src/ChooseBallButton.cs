/*
 * Opens the ball selection scene when this object is clicked.
 */
using System;
using UnityEngine;
[Serializable]
public class ChooseBallButton : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		Application.LoadLevel("Choose a ball");
	}
}
