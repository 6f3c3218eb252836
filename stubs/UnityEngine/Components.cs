// Stand-ins for the engine components the game touches: they keep the state the game sets and
// reads (renderers, materials, animation clips, audio, colliders, cameras, text), and nothing is
// drawn, played or simulated beyond that.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Texture : Object
	{
		public int width = 1, height = 1;
	}
	public class Texture2D : Texture
	{
		public Texture2D() { }
	}
	public class Font : Object { }

	public class Material : Object
	{
		public Texture mainTexture;
		public Color color = Color.white;
		public Vector2 mainTextureOffset, mainTextureScale = Vector2.one;
		readonly Dictionary<string, float> floats = new Dictionary<string, float>();
		public Material() { }
		public Material(Material source)
		{
			name = source.name;
			mainTexture = source.mainTexture;
			color = source.color;
			mainTextureOffset = source.mainTextureOffset;
			mainTextureScale = source.mainTextureScale;
			foreach (KeyValuePair<string, float> f in source.floats) floats[f.Key] = f.Value;
		}
		/// <summary>
		/// Both setters ignore the property name and always change the main texture's offset or
		/// scale, whereas Unity sets the named texture property.
		/// </summary>
		public void SetTextureOffset(string property, Vector2 offset) { mainTextureOffset = offset; }
		public void SetTextureScale(string property, Vector2 scale) { mainTextureScale = scale; }
		public void SetFloat(string property, float value) { floats[property] = value; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		Material[] mats = { new Material() };
		bool instanced;
		public Material sharedMaterial { get { return mats[0]; } set { mats[0] = value; } }
		public Material[] sharedMaterials { get { return mats; } set { mats = value; instanced = false; } }
		// As in Unity, the first read of material(s) gives this renderer its own copies.
		public Material material { get { return materials[0]; } set { mats[0] = value; } }
		public Material[] materials
		{
			get
			{
				if (!instanced)
				{
					mats = mats.Select(m => m == null ? null : new Material(m)).ToArray();
					instanced = true;
				}
				return mats;
			}
			set { mats = value; instanced = true; }
		}
	}
	public class MeshRenderer : Renderer { }

	public class TextMesh : Component
	{
		public string text = "";
		public Color color = Color.white;
		public Font font;
		public int fontSize;

		internal static void RecordAll()
		{
			foreach (TextMesh t in Engine.LiveComponents().OfType<TextMesh>())
			{
				Renderer r = t.GetComponent<Renderer>();
				if (r == null || r.enabled) Engine.Drawn.Add("Text " + t.name + " \"" + t.text + "\"");
			}
		}
	}

	public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8 }

	public sealed class AnimationEvent
	{
		public float time;
		public string functionName = "";
	}

	public class AnimationClip : Object
	{
		public float length = 1f;
		public WrapMode wrapMode;
		public readonly List<AnimationEvent> events = new List<AnimationEvent>();
		public void AddEvent(AnimationEvent e) { events.Add(e); }
	}

	public class AnimationState
	{
		public AnimationClip clip;
		public string name;
		public float speed = 1f, time, weight;
		public WrapMode wrapMode;
		public bool enabled;
		public float length { get { return clip.length; } }
		public float normalizedSpeed { get { return length > 0f ? speed / length : speed; } set { speed = value * length; } }
	}

	public class Animation : Behaviour
	{
		public AnimationClip clip;
		public WrapMode wrapMode;
		readonly List<AnimationState> states = new List<AnimationState>();

		public void AddClip(AnimationClip clip, string name)
		{
			states.RemoveAll(s => s.name == name);
			states.Add(new AnimationState { clip = clip, name = name, wrapMode = clip.wrapMode });
			if (this.clip == null) this.clip = clip;
		}
		public AnimationState this[string name] { get { return states.FirstOrDefault(s => s.name == name); } }
		public bool IsPlaying(string name) { AnimationState s = this[name]; return s != null && s.enabled; }

		public bool Play() { return clip != null && Play(clip.name); }
		public bool Play(string name)
		{
			AnimationState s = this[name];
			if (s == null) return false;
			foreach (AnimationState other in states) other.enabled = false;
			s.enabled = true;
			s.time = s.speed < 0f ? s.length : 0f;
			return true;
		}
		/// <summary>
		/// This plays the clip at once with no blend; Unity fades the weights in and out over time.
		/// </summary>
		public void CrossFade(string name) { Play(name); }
		public void Stop() { foreach (AnimationState s in states) Stop(s.name); }
		public void Stop(string name)
		{
			AnimationState s = this[name];
			if (s == null) return;
			s.enabled = false;
			s.time = 0f;
		}

		internal static void AdvanceAll(float dt)
		{
			foreach (Animation a in Engine.LiveComponents().OfType<Animation>().ToList()) a.Advance(dt);
		}

		void Advance(float dt)
		{
			foreach (AnimationState s in states.Where(s => s.enabled).ToList())
			{
				float before = s.time;
				s.time += dt * s.speed;
				foreach (AnimationEvent e in s.clip.events)
					if (Math.Min(before, s.time) < e.time && e.time <= Math.Max(before, s.time) || (dt > 0 && before == 0f && e.time == 0f))
						gameObject.SendMessage(e.functionName);
				WrapMode mode = s.wrapMode != WrapMode.Default ? s.wrapMode : wrapMode;
				bool ended = s.speed >= 0f ? s.time >= s.length : s.time <= 0f;
				if (!ended) continue;
				if (mode == WrapMode.Loop || mode == WrapMode.PingPong) s.time = Mathf.Repeat(s.time, s.length);
				else if (mode != WrapMode.ClampForever)
				{
					s.enabled = false;
					s.time = 0f;
				}
			}
		}
	}

	public class AudioClip : Object
	{
		public float length = 1f;
	}

	public class AudioSource : Behaviour
	{
		AudioClip current;
		// A new clip stops the one playing, as in Unity.
		public AudioClip clip { get { return current; } set { if (value != current) playing = false; current = value; } }
		public bool mute, loop;
		public float volume = 1f, pitch = 1f;
		public new AudioSource audio { get { return this; } }
		float playedFor;
		bool playing;
		public bool isPlaying { get { return playing; } }
		public void Play() { playing = clip != null; playedFor = 0f; }
		public void Stop() { playing = false; }
		/// <summary>
		/// This does nothing in this stub, whereas Unity plays the clip once over whatever the
		/// source is already playing.
		/// </summary>
		public void PlayOneShot(AudioClip clip) { }

		internal static void AdvanceAll(float dt)
		{
			foreach (AudioSource a in Engine.LiveComponents().OfType<AudioSource>().ToList())
				if (a.playing && !a.loop && (a.playedFor += dt) >= a.clip.length) a.playing = false;
		}
	}

	public static class AudioListener
	{
		public static float volume = 1f;
		public static bool pause;
	}

	public class Collider : Component
	{
		public bool enabled = true, isTrigger;
		public Rigidbody attachedRigidbody
		{
			get
			{
				for (Transform t = transform; t != null; t = t.parent)
				{
					Rigidbody r = t.GetComponent<Rigidbody>();
					if (r != null) return r;
				}
				return null;
			}
		}
		public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

		protected Bounds Round(Vector3 center, float radius, float halfHeight)
		{
			Vector3 s = transform.lossyScale;
			float r = radius * Math.Max(Math.Abs(s.x), Math.Abs(s.z));
			return new Bounds(transform.TransformPoint(center), new Vector3(2f * r, 2f * halfHeight * Math.Abs(s.y), 2f * r));
		}

		protected Bounds Box(Vector3 center, Vector3 size)
		{
			// The world box around the rotated, scaled local box.
			Vector3 min = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue), max = -min;
			for (int i = 0; i < 8; i++)
			{
				Vector3 corner = center + Vector3.Scale(size * 0.5f, new Vector3((i & 1) == 0 ? -1 : 1, (i & 2) == 0 ? -1 : 1, (i & 4) == 0 ? -1 : 1));
				Vector3 w = transform.TransformPoint(corner);
				min = new Vector3(Math.Min(min.x, w.x), Math.Min(min.y, w.y), Math.Min(min.z, w.z));
				max = new Vector3(Math.Max(max.x, w.x), Math.Max(max.y, w.y), Math.Max(max.z, w.z));
			}
			return new Bounds((min + max) * 0.5f, max - min);
		}
	}
	public class BoxCollider : Collider
	{
		public Vector3 center, size = Vector3.one;
		public override Bounds bounds { get { return Box(center, size); } }
	}
	// Upright: its box does not change as it turns about the vertical.
	public class CapsuleCollider : Collider
	{
		public Vector3 center;
		public float radius = 0.5f, height = 2f;
		public override Bounds bounds { get { return Round(center, radius, height / 2f); } }
	}
	// No meshes here: a mesh collider covers the unit cube of its object.
	public class MeshCollider : Collider
	{
		public override Bounds bounds { get { return Box(Vector3.zero, Vector3.one); } }
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
	}

	public class Collision
	{
		public Collider collider;
		public GameObject gameObject { get { return collider.gameObject; } }
		public Transform transform { get { return collider.transform; } }
	}

	public class Camera : Behaviour
	{
		public float nearClipPlane = 0.3f, farClipPlane = 1000f, fieldOfView = 60f, depth;
		public static Camera main { get { return GameObject.FindGameObjectsWithTag("MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled); } }

		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			// A pinhole through the camera's position, the screen spanning the field of view.
			float h = 2f * p.z * Mathf.Sin(fieldOfView * 0.5f * Mathf.Deg2Rad) / Mathf.Cos(fieldOfView * 0.5f * Mathf.Deg2Rad);
			float w = h * Screen.width / Screen.height;
			Vector3 local = new Vector3((p.x / Screen.width - 0.5f) * w, (p.y / Screen.height - 0.5f) * h, p.z);
			return transform.position + transform.rotation * local;
		}
		public Ray ScreenPointToRay(Vector3 p)
		{
			Vector3 through = ScreenToWorldPoint(new Vector3(p.x, p.y, 1f));
			// In this stub the ray starts at the camera's position, whereas Unity's starts on the
			// near clip plane. The fromPointer flag makes Physics.Raycast answer with the host's
			// pointer target instead of geometry.
			return new Ray(transform.position, through - transform.position) { fromPointer = true };
		}
	}

	// The agent walks straight at its destination at its speed; there is no nav mesh here.
	public class NavMeshAgent : Behaviour
	{
		public float speed = 3.5f, angularSpeed = 120f, acceleration = 8f, stoppingDistance;
		Vector3 target;
		bool hasPath;
		public Vector3 destination { get { return target; } set { target = value; hasPath = true; } }

		internal static void AdvanceAll(float dt)
		{
			foreach (NavMeshAgent a in Engine.LiveComponents().OfType<NavMeshAgent>().ToList())
			{
				if (!a.hasPath) continue;
				Vector3 to = new Vector3(a.target.x, a.transform.position.y, a.target.z);
				if (Vector3.Distance(a.transform.position, to) <= a.stoppingDistance) continue;
				a.transform.LookAt(to);
				// This stub turns the agent at once and moves it at full speed, ignoring
				// angularSpeed and acceleration, which Unity's agent obeys.
				a.transform.position = Vector3.MoveTowards(a.transform.position, to, a.speed * dt);
			}
		}
	}

	public static class Physics
	{
		// Pairs whose colliders touched in the last frame, and pairs the host says touch now.
		static readonly HashSet<KeyValuePair<Collider, Collider>> touching = new HashSet<KeyValuePair<Collider, Collider>>();
		static readonly List<KeyValuePair<Collider, Collider>> told = new List<KeyValuePair<Collider, Collider>>();

		public static void Touch(Collider a, Collider b) { told.Add(new KeyValuePair<Collider, Collider>(a, b)); }

		/// <summary>
		/// Mask -1 includes the Ignore Raycast layer, which Unity's default mask leaves out.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hit) { return Raycast(ray, out hit, float.PositiveInfinity, -1); }
		public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance, int layerMask)
		{
			hit = new RaycastHit();
			if (ray.fromPointer)
			{
				// What is under the pointer is what the host says it is.
				Collider c = Input.pointerTarget == null ? null : Live().FirstOrDefault(x => x.gameObject == Input.pointerTarget);
				if (c == null || (layerMask & (1 << c.gameObject.layer)) == 0) return false;
				hit.collider = c;
				hit.point = Input.pointerPoint ?? c.bounds.center;
				hit.distance = Vector3.Distance(ray.origin, hit.point);
				return true;
			}
			float best = maxDistance;
			foreach (Collider c in Live())
				if ((layerMask & (1 << c.gameObject.layer)) != 0 && c.bounds.IntersectRay(ray, out float d) && d <= best)
				{
					best = d;
					hit.collider = c;
					hit.distance = d;
					hit.point = ray.GetPoint(d);
				}
			return hit.collider != null;
		}
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance) { return Raycast(new Ray(origin, direction), out hit, maxDistance, -1); }

		static List<Collider> Live() { return Engine.LiveComponents().OfType<Collider>().Where(c => c.enabled).ToList(); }

		internal static void Simulate()
		{
			List<Collider> all = Live();
			// Each collider's body and box, worked out once for the frame.
			Rigidbody[] bodies = all.Select(c => c.attachedRigidbody).ToArray();
			Bounds[] boxes = all.Select(c => c.bounds).ToArray();
			HashSet<KeyValuePair<Collider, Collider>> now = new HashSet<KeyValuePair<Collider, Collider>>();
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++)
				{
					// A pair is reported when at least one side has a body (kinematic or not).
					if (bodies[i] == bodies[j] || (bodies[i] == null && bodies[j] == null)) continue;
					// Unity sends collision messages only when one side's body is not kinematic
					// (triggers need just one body); here a kinematic body against a static
					// collider also gets OnCollision messages.
					if (boxes[i].Intersects(boxes[j])) now.Add(new KeyValuePair<Collider, Collider>(all[i], all[j]));
				}
			foreach (KeyValuePair<Collider, Collider> p in told) now.Add(p);
			told.Clear();
			foreach (KeyValuePair<Collider, Collider> p in now) Report(p, touching.Contains(p) ? "Stay" : "Enter");
			foreach (KeyValuePair<Collider, Collider> p in touching.Where(p => !now.Contains(p)).ToList()) Report(p, "Exit");
			touching.Clear();
			touching.UnionWith(now);
		}

		static void Report(KeyValuePair<Collider, Collider> pair, string phase)
		{
			bool trigger = pair.Key.isTrigger || pair.Value.isTrigger;
			Tell(pair.Key, pair.Value, phase, trigger);
			Tell(pair.Value, pair.Key, phase, trigger);
		}

		static void Tell(Collider self, Collider other, string phase, bool trigger)
		{
			if (self.destroyed || other.destroyed) return;
			object arg = trigger ? (object)other : new Collision { collider = other };
			string message = (trigger ? "OnTrigger" : "OnCollision") + phase;
			self.gameObject.SendMessage(message, arg);
			Rigidbody body = self.attachedRigidbody;
			if (body != null && body.gameObject != self.gameObject) body.gameObject.SendMessage(message, arg);
		}
	}
}
