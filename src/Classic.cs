/*
 * Clicking this object saves "Classic" as the ball type, then loads the Home Screen scene.
 */
using UnityEngine;

[System.Serializable]
public class Classic : MonoBehaviour {
    public virtual void OnMouseDown() {
        PlayerPrefs.SetString("Balltype", "Classic");
        PlayerPrefs.Save();
        Application.LoadLevel("Home Screen");
    }
}
