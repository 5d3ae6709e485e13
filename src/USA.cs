/*
 * Saves USA as the chosen ball type on click, then returns home.
 */
using System;
using UnityEngine;
[Serializable]
public class USA : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		PlayerPrefs.SetString("Balltype", "USA");
		PlayerPrefs.Save();
		Application.LoadLevel("Home Screen");
	}
}
