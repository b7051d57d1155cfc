// Stand-in for the Unity engine, which is not here: only what src/ calls.
using System.Collections.Generic;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public static readonly Vector3 up = new Vector3(0, 1, 0), forward = new Vector3(0, 0, 1);
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return a + b*-1; }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3(a.x*d, a.y*d, a.z*d); }
		public override string ToString () { return $"({x}, {y}, {z})"; }
	}
	
	public class Transform {
		public Vector3 position, forward;
		public void LookAt (Transform target) {
			Vector3 d = target.position - position;
			forward = d*(1/System.MathF.Sqrt(d.x*d.x + d.y*d.y + d.z*d.z));
		}
	}
	
	public class Animation {
		public string playing;
		public void CrossFade (string name) { playing = name; }
	}
	
	public class MonoBehaviour {
		public Transform transform = new Transform();
		public Animation animation = new Animation();
	}
	
	public static class Input {
		public static Dictionary<string, float> axes = new();
		/// <summary>
		/// An axis never set reads 0 in this stub, unlike Unity, whose GetAxis throws an
		/// ArgumentException for an axis that is not defined.
		/// </summary>
		public static float GetAxis (string name) { return axes.GetValueOrDefault(name); }
	}
}
