/*
 * Holds just levelClear; OnGUI produces output only once it is set true.
 */
using UnityEngine;

public class DoneSceneFadeInOut : MonoBehaviour {
	public bool levelClear;
}
