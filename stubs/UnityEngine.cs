// A stand-in for the Unity engine: only what GravityBehaviour uses.
using N = System.Numerics.Matrix4x4;
namespace UnityEngine;

public class MonoBehaviour {}
public class Camera { public Transform transform = new(); }
public class Transform { public Quaternion rotation; }
public struct Quaternion { public float x, y, z, w; }
public struct Vector3 {
	public float x, y, z;
	public static Vector3 zero;
	public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
}
/// <summary>
/// Unlike Unity's full 4x4 Matrix4x4, this stub keeps and inverts only the upper-left 3x3 block.
/// </summary>
public struct Matrix4x4 {
	public float m00, m01, m02, m10, m11, m12, m20, m21, m22;
	public static Matrix4x4 identity = new() { m00 = 1, m11 = 1, m22 = 1 };
	public Matrix4x4 inverse { get {
		N.Invert(new N(m00, m01, m02, 0, m10, m11, m12, 0, m20, m21, m22, 0, 0, 0, 0, 1), out var i);
		return new() { m00 = i.M11, m01 = i.M12, m02 = i.M13, m10 = i.M21, m11 = i.M22, m12 = i.M23, m20 = i.M31, m21 = i.M32, m22 = i.M33 };
	} }
}
public static class Input { public static Vector3 acceleration; }
public static class Physics { public static Vector3 gravity; }
