using UnityEngine;

public class TrackPart : MonoBehaviour {

	[HideInInspector]
	public float Length;
	public float LenghtOffset;

	void Awake(){
		var minz = float.MaxValue;
		var maxz = float.MinValue;
		Renderer[] renderers = GetComponentsInChildren<Renderer>();

		foreach(Renderer r in renderers){
			// Bounds are world-space, so this measures along world z.
			minz = Mathf.Min(minz, r.bounds.min.z);
			maxz = Mathf.Max(maxz, r.bounds.max.z);
		}
		// With no child renderers, this overflows to negative infinity.
		Length = maxz - minz;
	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
