// Stand-in for the engine's Transform: position, rotation, parent, forward and children.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		internal List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Transform parent
		{
			get => parentTransform;
			set
			{
				parentTransform = value;
				value.children.Add(this);
			}
		}

		public Vector3 forward => rotation * Vector3.forward;
	}
}
