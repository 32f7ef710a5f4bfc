// Stand-in for the two types of a GUI package that the menus hold: the types alone.
using UnityEngine;

public class UIPanel : MonoBehaviour {}

public class UIStateToggleBtn : MonoBehaviour {}
