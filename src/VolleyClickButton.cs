/*
 * Starts the Volley Click game scene when this object is clicked.
 */
using System;
using UnityEngine;
[Serializable]
public class VolleyClickButton : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		Application.LoadLevel("Volley Click");
	}
}
