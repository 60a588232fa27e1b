using UnityEngine;

public class rotation : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		}
	
	// Update is called once per frame
	 void Update () {
		     // Multiplying by deltaTime gives 150 degrees per second about Z at any frame rate.
		     float speed = -150f;
			
			transform.Rotate(0f, 0f, speed*Time.deltaTime);
		
		
		}
}
