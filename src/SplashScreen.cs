/*
 * Shows this scene for two seconds, then loads the Home Screen.
 */
using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class SplashScreen : MonoBehaviour
{
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(2);
		Application.LoadLevel("Home Screen");
	}
}
