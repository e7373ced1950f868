// Does the engine's part for GravityBehaviour: one frame, then prints Physics.gravity.
using System.Reflection;
using UnityEngine;

float F(int i) => float.Parse(args[i]);
// Arguments 0 to 2 set magnitude, scale and the gravity flag; float.Parse follows the current
// culture's decimal separator.
var g = new GravityBehaviour { Camera = new(), Magnitude = F(0), Scale = F(1), GravityOn = bool.Parse(args[2]) };
Input.acceleration = new(F(3), F(4), F(5));
g.Camera.transform.rotation = new() { x = F(6), y = F(7), z = F(8), w = F(9) };
// Start runs before Update, as the engine orders them; both are looked up as non-public instance
// methods, hence reflection.
foreach (var m in new[] { "Start", "Update" })
	typeof(GravityBehaviour).GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, null);
var v = Physics.gravity;
System.Console.WriteLine($"{v.x} {v.y} {v.z}");
