using System;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class VolleyClickButton : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		// Loads by scene name, so renaming the scene breaks this button.
		Application.LoadLevel("Volley Click");
	}
}
