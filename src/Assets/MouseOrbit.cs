/*
 * Drives the object it is on from the mouse. The scroll wheel steps the main camera's orthographic
 * size, a right-button drag pans, and a left-button drag with Space held rotates using stored yaw
 * and pitch angles.
 */
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Camera-Control/Mouse Orbit")]
public class MouseOrbit : MonoBehaviour
{
	public Transform target;
	public float distance= 30.0f;
	public float xSpeed= 250.0f;
 	public float ySpeed = 120.0f;
 	public float offSetY = -0.5f;
 
 	public int yMinLimit = -200;
 	public int yMaxLimit = 200;
     
 	private float x = 0.0f;
 	private float y = 0.0f;
     public float moveSpeed = 0.1f;
     public Transform OrbitCamera;
	// Use this for initialization
	public virtual void  Start (){
		// Seeding x and y from the current rotation keeps the first rotate drag from snapping to
		// zero.
		Vector3  angles = transform.eulerAngles;
		x = angles.y;
		y = angles.x;
		// Make the rigid body not change rotation
   		if (this.rigidbody)
			this.rigidbody.freezeRotation = true;
	}
	
	// Update is called once per frame
	public virtual void  Update (){
     // Each scroll step changes the size by 0.5. The checks keep it at or below 5.5, and it stops
     // shrinking once it reaches 0.5 or less.
     if(Input.GetAxis ("Mouse ScrollWheel") < 0 && Camera.main.orthographicSize <= 5 ) {
                 
                 Camera.main.orthographicSize = Camera.main.orthographicSize + 0.5f;
     }
     if(Input.GetAxis ("Mouse ScrollWheel") > 0 && Camera.main.orthographicSize > .5f ) {
                 
                 Camera.main.orthographicSize = Camera.main.orthographicSize - 0.5f;
     }
              if(target && Input.GetMouseButton( 1 )){
                 
                 transform.rotation = OrbitCamera.rotation;
                 transform.Translate ( Vector3.right * -Input.GetAxis("Mouse X")*moveSpeed);
                 transform.Translate ( transform.up * -Input.GetAxis("Mouse Y")*moveSpeed,Space.World);
     }
		if (target && Input.GetMouseButton(0) && Input.GetKey (KeyCode.Space)) {
 			// With xSpeed 250, one unit of Mouse X adds 5 degrees of yaw; with ySpeed 120, one
 			// unit of Mouse Y removes 2.4 degrees of pitch.
 			x += Input.GetAxis("Mouse X") * xSpeed * 0.02f;
 			y -= Input.GetAxis("Mouse Y") * ySpeed * 0.02f;
 			y = ClampAngle(y, yMinLimit, yMaxLimit);    
 			Quaternion rotation = Quaternion.Euler(y, x, 0);
 			transform.rotation = rotation;
 		} 
 	} 
	
	/// <summary>
	/// Wraps the angle by 360 at most once, then clamps it. With limits of -200 and 200, 370
	/// becomes 10 and -250 becomes -200.
	/// </summary>
	public static float ClampAngle ( float  angle ,  float  min ,  float  max  ){
 		if (angle < -360)
 			angle += 360;
 		if (angle > 360)
 			angle -= 360;
 		return Mathf.Clamp (angle, min, max);
	}
}
