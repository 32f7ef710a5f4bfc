/// <summary>
/// The stages of one thrown axe, in the order AxeController steps through them.
/// </summary>
public enum AxeState {
	Idle,
	Throw,
	Flying,
	Killed,
	DoNothing
}
