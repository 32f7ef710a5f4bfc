/// <summary>
/// Declares no states; a field of this type holds unnamed zero.
/// </summary>
public enum GoldenMoleState {
}
