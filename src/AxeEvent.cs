using UnityEngine;

/// <summary>
/// Handed the axe that has finished.
/// </summary>
public delegate void AxeEvent(GameObject axe);
