using UnityEngine;

/// <summary>
/// Blob shadow controller.
/// </summary>
public class BlobShadowController : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		// Each frame it sits a fixed height above the parent, facing down.
		transform.position = transform.parent.position + Vector3.up * 8.246965f;
		transform.rotation = Quaternion.LookRotation(-Vector3.up, transform.parent.forward);
	}
}
