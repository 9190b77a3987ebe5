using UnityEngine;

public class sceneswitch13 : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}


	public void level  (){

		// Leads back to the menu. The name must match a scene in the build settings.
		Application.LoadLevel("Menu");
}
}
