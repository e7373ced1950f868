// The other half of GravityBehaviour: its settings and working values.
using UnityEngine;

public partial class GravityBehaviour {
	/// <summary>
	/// Program.cs sets all four before Start runs.
	/// </summary>
	public Camera Camera;
	public float Magnitude, Scale;
	public bool GravityOn;
	Vector3 Accel, Grav;
	Quaternion CamRot;
	Matrix4x4 CamMat;
}
