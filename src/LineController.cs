/*
 * Builds the player's aiming line one vertex at a time. SetFirstVertex anchors it and StartLine
 * begins tracking the mouse. Update adds a vertex when the pointer is far enough from the last
 * one, inside the allowed screen band and not over a UIHidden collider, up to maxLineLength
 * vertices. StopLine then either reports the finished line to its single listener or destroys it,
 * depending on whether the vertex count is even.
 */
using UnityEngine;

public class LineController : MonoBehaviour {
	
	private LineRenderer lineRenderer;
	/// <summary>
	/// Minimum scaled screen distance for a new vertex. Update sets it back to 1.5 on the frame
	/// after a line is handed off.
	/// </summary>
	private float minLineDist = 1.5f;
	/// <summary>
	/// A limit of 2 means the line is the anchor plus one point.
	/// </summary>
	private int maxLineLength = 2;
	private bool isMouseDown;
	/// <summary>
	/// Number of vertices added so far, which is also the index the next AddVertex writes.
	/// </summary>
	private int currentPosition;
	private LineEvent lineDrawnHandler;

	private bool isWaiting;
	// Use this for initialization
	void Start () {
		this.lineRenderer = GetComponent<LineRenderer>();
		this.lineRenderer.SetColors(Color.cyan,Color.cyan);
		this.lineRenderer.SetWidth(0.1f,0.1f);
	}
	
	public void StartLine() {
		this.isMouseDown = true;
	}
	// Update is called once per frame
	
	void Update () {	
		if(isWaiting) {
			this.minLineDist = 1.5f;
			isWaiting = false;
		}
			
		// Vertices are added only while the button is held and fewer than maxLineLength exist.
		if(isMouseDown && lineRenderer.GetVertexCount()<maxLineLength) {
			Vector2 mouseWorldPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			
			RaycastHit hit;
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// A UIHidden collider under the pointer blocks placement for this frame. The ray
			// reaches 100 × minLineDist, which is 150 units.
			if(Physics.Raycast(ray, out hit, 100*this.minLineDist, 1 << LayerMask.NameToLayer("UIHidden"))) {
				return;	
			}
			// Screen-pixel distance from the last vertex is scaled by 0.0068 and compared with minLineDist,
			// so about 221 px are needed for 1.5. The vertex count must be odd, so the new vertex makes it even.
			if((Vector2.Distance(Input.mousePosition, 
								Camera.main.WorldToScreenPoint(lineRenderer.GetPosition(currentPosition-1)))*0.0068f) >= this.minLineDist 
								&& lineRenderer.GetVertexCount()%2 == 1) {
				// The pointer must be above 150 px and more than 50 px below the top. On a
				// 768-px-high screen that is between 150 and 718.
				if(Input.mousePosition.y > 150 && Input.mousePosition.y < Screen.height-50) {
					AddVertex(new Vector3(mouseWorldPos.x,mouseWorldPos.y,-2.3f));	
				}
			}
		}
	}
	
	/// <summary>
	/// An even count above one (the anchor plus a point) counts as a finished line. An odd count,
	/// including the lone anchor, destroys the line object.
	/// </summary>
	public void StopLine() {
		if(lineRenderer.GetVertexCount()>1 && 
			lineRenderer.GetVertexCount()%2 == 0) {
			// The listener must already be set, or this call throws.
			lineDrawnHandler(gameObject);
			isMouseDown = false;
			// isWaiting makes the next Update restore minLineDist.
			isWaiting = true;
			}
		else if(lineRenderer.GetVertexCount() == 1 ||
				lineRenderer.GetVertexCount()%2 == 1) {
			Destroy(gameObject);
		}
	}
	
	/// <summary>
	/// Fetches the renderer itself because AxeManager calls this right after Instantiate, before
	/// Start has run.
	/// </summary>
	public void SetFirstVertex(Vector3 vertexPos) {
		if(lineRenderer == null)
			lineRenderer = GetComponent<LineRenderer>();
		// The count is reset to 0 but currentPosition is not, so this expects a new instance whose
		// currentPosition is still 0.
		lineRenderer.SetVertexCount(0);
		AddVertex(vertexPos);
	}
	
	public void AddLineDrawnListener(LineEvent ldh) {
		lineDrawnHandler = ldh;
	}
	
	/// <summary>
	/// Grows the vertex count by one and writes the new point at the old end.
	/// </summary>
	private void AddVertex(Vector3 linePosition) {
		this.lineRenderer.SetVertexCount(currentPosition+1);
		this.lineRenderer.SetPosition(currentPosition,linePosition);
		currentPosition++;
	}
}
