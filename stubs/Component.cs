// Stand-in for the engine's Component: its GameObject, transform and component look-ups.
namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		internal override bool Exists => gameObject;

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}
}
