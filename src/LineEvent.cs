using UnityEngine;

/// <summary>
/// Handed the line that has been drawn.
/// </summary>
public delegate void LineEvent(GameObject line);
