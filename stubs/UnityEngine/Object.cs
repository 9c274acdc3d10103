// Stand-in for the Unity engine's Object (the engine is not rebuilt here): a name, Destroy,
// DontDestroyOnLoad and Instantiate. A destroyed object compares equal to null, as in the engine.
namespace UnityEngine
{
	public class Object
	{
		bool destroyed;

		public virtual string name { get; set; }

		public static void Destroy(Object obj)
		{
			if (obj == null) return;
			obj.destroyed = true;
			obj.Remove();
		}

		internal virtual void Remove()
		{
		}

		// There are no scene loads here, so every object already outlives them.
		public static void DontDestroyOnLoad(Object target)
		{
		}

		public static Object Instantiate(Object original)
		{
			return ((GameObject)original).Clone();
		}

		public static bool operator ==(Object a, Object b)
		{
			return Alive(a) ? ReferenceEquals(a, b) : !Alive(b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other) { return base.Equals(other); }

		public override int GetHashCode() { return base.GetHashCode(); }

		static bool Alive(Object o)
		{
			return !ReferenceEquals(o, null) && !o.destroyed;
		}
	}
}
