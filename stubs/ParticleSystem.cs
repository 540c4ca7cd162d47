// Stand-in for the engine's ParticleSystem: the host sets particleCount as particles live and die;
// IsAlive is true while it or a child system has particles.
namespace UnityEngine
{
	public class ParticleSystem : Component
	{
		public int particleCount;

		public bool IsAlive()
		{
			bool alive = particleCount > 0;
			foreach (Transform child in transform.children)
			{
				ParticleSystem childSystem = child.GetComponent<ParticleSystem>();
				alive |= childSystem && childSystem.IsAlive();
			}
			return alive;
		}
	}
}
