using UnityEngine;

/// <summary>
/// Only holds references set in the Inspector; Start and Update do nothing.
/// </summary>
public class ChangeCameraPos : MonoBehaviour {

	public Transform campos;
	public GameObject maincamera;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
