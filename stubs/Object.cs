// Stand-in for the engine's Object: a name, Destroy, and a destroyed or missing object that tests false.
using System;

#pragma warning disable CS0660, CS0661

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		internal virtual bool Exists => !destroyed;

		public static void Destroy(Object obj)
		{
			obj.destroyed = true;
			Console.WriteLine(obj.name + " destroyed");
		}

		public static implicit operator bool(Object exists) => exists is not null && exists.Exists;

		public static bool operator ==(Object x, Object y) => ReferenceEquals(x ? x : null, y ? y : null);

		public static bool operator !=(Object x, Object y) => !(x == y);
	}
}
