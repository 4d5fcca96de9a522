/*
 * Unity component that attaches one public boolean flag to a game object.
 */
using UnityEngine;

public class UITriger : MonoBehaviour {
	public bool flag;
}
