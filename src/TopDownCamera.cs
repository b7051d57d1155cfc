using UnityEngine;

[System.Serializable]
public partial class TopDownCamera : MonoBehaviour {
	
	public Transform target;
	public float maxHeight, minHeight, zoomSpeed, zoomDampener, horizontalDistance;
	private float height, heightVelocity;
	
	public TopDownCamera () {
		maxHeight = 10.0f;
		minHeight = 5.0f;
		zoomSpeed = 0.1f;
		zoomDampener = 0.5f;
		horizontalDistance = 1.0f;
	}
	
	// Use this for initialization
	public virtual void Awake () {
		// target must be assigned before Awake runs. The camera starts at maxHeight above and
		// horizontalDistance behind the target.
		transform.position = target.position + Vector3.up*maxHeight - Vector3.forward*horizontalDistance;
		height = transform.position.y - target.position.y;
		transform.LookAt(target);
	}
	
	// Update is called once per frame
	public virtual void LateUpdate () {
		//centering the view on a the player with the (0|0) of the camera to the horizontal position of the player
		Vector3 position = transform.position;
		position.x = target.position.x -  Vector3.forward.x*horizontalDistance;
		position.z = target.position.z -  Vector3.forward.z*horizontalDistance;
		transform.position = position;
		
		//zooming the camera with the mousewheel
		if (Input.GetAxis("Zoom") < 0)
			heightVelocity -= zoomSpeed;
		else if (Input.GetAxis("Zoom") > 0)
			heightVelocity += zoomSpeed;
		
		//dampening
		heightVelocity *= zoomDampener;
		// Velocity halves every frame, so one wheel step of 0.1 adds 0.05 to height this frame,
		// then 0.025, and so on.
		height +=heightVelocity;
		
		//clamping the values
		clampCameraHeight();
		
		//adjusting the height of the camera
		position = transform.position;
		position.y = target.position.y + height;
		transform.position = position;
		
		//setting the focus to the target
		transform.LookAt(target);
	}
	
	/// <summary>
	/// This is a soft limit. Overshoot only pushes velocity back, which takes effect from the next
	/// frame. For example, height 12 with max 10 subtracts 0.2.
	/// </summary>
	public virtual void clampCameraHeight () {
		if (height > maxHeight)
			heightVelocity -= zoomSpeed*(height-maxHeight);
		else if (height < minHeight)
			heightVelocity += zoomSpeed*(minHeight-height);
	}
}
