/*
 * Saves the Bulgarian ball choice when clicked, then returns to Home Screen.
 */
using System;
using UnityEngine;
[Serializable]
public class Bulgarian : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		PlayerPrefs.SetString("Balltype", "Bulgarian");
		PlayerPrefs.Save();
		Application.LoadLevel("Home Screen");
	}
}
