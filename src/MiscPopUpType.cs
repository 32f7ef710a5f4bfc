/// <summary>
/// One kind of pop-up, TwoInARow, which is the default zero.
/// </summary>
public enum MiscPopUpType {
	TwoInARow
}
