/// <summary>
/// Names no values, so only the default zero exists, unnamed.
/// </summary>
public enum GameMessageType {
}
