using UnityEngine;

public class sceneswitch8 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	public void level  (){

		// Loads by name, which must exactly match a scene in the build settings.
		Application.LoadLevel("Chest Drop");
}
}
