using UnityEngine;

public class draw2dline : MonoBehaviour {
	private LineRenderer lr;
	public Transform stage1;
	public Transform stage2;
	public float speed;

	private void Awake() {
		lr = GetComponent<LineRenderer>();
	}

	// Use this for initialization
	private void Start () {
		// Exactly two vertices, so the indices 0 and 1 set every frame are valid.
		lr.SetVertexCount(2);
		lr.SetWidth(0.04f,0.04f);
	}
	
	// Update is called once per frame
	private void Update () {
		// stage1 and stage2 must both be assigned.
		lr.SetPosition(0, stage1.position);
		lr.SetPosition(1, stage2.position);
	}
}
