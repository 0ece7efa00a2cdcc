using UnityEngine;

public class CameraFreeflight : MonoBehaviour
{
	// Speed up when holding left shift
	public float speedNormal = 10.0f;
	public float speedFast = 50.0f;
	
	// adjust these to get the mouse to feel right
	public float mouseSensitivityX = 5f;
	public float mouseSensitivityY = 5f;

	private float rotY;
	
	void Start()
	{
		// Make the rigid body not change rotation
  		if (GetComponent<Rigidbody>())
  			GetComponent<Rigidbody>().freezeRotation = true;
	}
	
	void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}

		//Keypad increase and decrease speed by 1
		if (Input.GetKeyDown(KeyCode.Keypad8))
		{
			speedNormal ++;
		}
		if (Input.GetKeyDown(KeyCode.Keypad5))
		{
			speedNormal --;
		}
		// Keypad5 can push the base speed below zero, so it is held at 0.
		if (speedNormal < 0.0f)
		{
			speedNormal = 0.0f;
		}

		// Mouse input:
		if (Input.GetMouseButton(1))
		{
            // figure our where we should be facing
            float targetY = transform.localEulerAngles.y + Input.GetAxis("Mouse X") * mouseSensitivityX;
            // rotY keeps its own pitch total instead of reading localEulerAngles.x back, which
            // would wrap to 0..360 and break the clamp.
            rotY += Input.GetAxis("Mouse Y") * mouseSensitivityY;
            
			// Pitch stays just short of straight up or down, so the view never flips over the pole
			// when yaw is rebuilt from Euler angles.
			rotY = Mathf.Clamp(rotY, -89.5f, 89.5f);

            transform.localEulerAngles = new Vector3(-rotY, targetY, 0);
		}
		
		// Keyboard input:
		float forwardInput = Input.GetAxis("Vertical");
        float strafeInput = Input.GetAxis("Horizontal");

		if(forwardInput != 0)
		{
			float speedMove = Input.GetKey(KeyCode.LeftShift) ? speedFast : speedNormal;
					
			Vector3 forwardVelocity = new Vector3(0.0f, 0.0f, forwardInput * speedMove * Time.deltaTime);
			// Rotating the step by localRotation moves along where the camera faces, including up and down.
			gameObject.transform.localPosition += gameObject.transform.localRotation * forwardVelocity;
		}
		if (strafeInput != 0)
        {
            float speedMove = Input.GetKey(KeyCode.LeftShift) ? speedFast : speedNormal;

            Vector3 strafeVelocity = new Vector3(strafeInput * speedMove * Time.deltaTime, 0.0f, 0.0f);
			gameObject.transform.localPosition += gameObject.transform.localRotation * strafeVelocity;
		}
	}
}
