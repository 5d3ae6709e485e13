using System;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class ChooseBallButton : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		// Loads by scene name, so renaming the scene breaks this button.
		Application.LoadLevel("Choose a ball");
	}
}
