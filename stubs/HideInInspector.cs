// Stand-in for the engine's HideInInspector attribute.
using System;

namespace UnityEngine
{
	public class HideInInspector : Attribute
	{
	}
}
