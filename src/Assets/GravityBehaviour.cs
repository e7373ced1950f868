/*
 * Each frame, rotates the device accelerometer reading by the camera's orientation and writes the
 * result to global physics gravity, scaled by Magnitude and Scale; with GravityOn false, a fixed
 * downward pull is used instead.
 */
using UnityEngine;

public partial class GravityBehaviour : MonoBehaviour {

	public GravityBehaviour() {
		Magnitude = 9.81f;
		Scale     = 1f;
		GravityOn = true;
	}
	
	void Start () {
		Accel = Vector3.zero;
		// Only the upper 3x3 is rewritten each frame, so the identity fourth row and column keep
		// the matrix invertible.
		CamMat = Matrix4x4.identity;
	}
	
	void Update () {
		CamRot = Camera.transform.rotation;
		Accel = Input.acceleration;

		// Fills the 3x3 rotation block from the camera quaternion's components; it is inverted
		// below.
		CamMat.m00 = 1 - 2*CamRot.y*CamRot.y - 2*CamRot.z*CamRot.z;
			CamMat.m01 = 2*CamRot.x*CamRot.y + 2*CamRot.w*CamRot.z;
			CamMat.m02 = 2*CamRot.x*CamRot.z - 2*CamRot.w*CamRot.y;

			CamMat.m10 = 2*CamRot.x*CamRot.y - 2*CamRot.w*CamRot.z;
			CamMat.m11 = 1 - 2*CamRot.x*CamRot.x - 2*CamRot.z*CamRot.z;
			CamMat.m12 = 2*CamRot.y*CamRot.z + 2*CamRot.w*CamRot.x;

			CamMat.m20 = 2*CamRot.x*CamRot.z + 2*CamRot.w*CamRot.y;
			CamMat.m21 = 2*CamRot.y*CamRot.z - 2*CamRot.w*CamRot.x;
			CamMat.m22 = 1 - 2*CamRot.x*CamRot.x - 2*CamRot.y*CamRot.y;
		
		CamMat = CamMat.inverse;
		Grav.x = (Accel.x * CamMat.m00) + (Accel.y * CamMat.m01) + (-1*Accel.z * CamMat.m02);
		Grav.y = (Accel.x * CamMat.m10) + (Accel.y * CamMat.m11) + (-1*Accel.z * CamMat.m12);
		Grav.z = (Accel.x * CamMat.m20) + (Accel.y * CamMat.m21) + (-1*Accel.z * CamMat.m22);

		if( GravityOn ) {
			Physics.gravity = new Vector3( Magnitude * Grav.x * Scale, Magnitude * Grav.y * Scale, Magnitude * Grav.z * Scale );
		} else {
			// With the default Magnitude 9.81 and Scale 1, this gives (0, -9.81, 0).
			Physics.gravity = new Vector3( 0, -Magnitude * Scale, 0 );
		}
		
	}
}
