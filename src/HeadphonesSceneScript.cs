using UnityEngine;

public class HeadphonesSceneScript : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Time.time counts from application start, not scene load; past four seconds the next
		// scene loads.
		if (Time.time > 4)
			Application.LoadLevel("otherSlenders");
	}
}
