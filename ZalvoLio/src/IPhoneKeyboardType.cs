/// <summary>
/// Text-input keyboard layouts named after iOS keyboard types, with explicit integer values running
/// from zero to nine.
/// </summary>
public enum IPhoneKeyboardType
{
	UIKeyboardTypeDefault = 0,
	UIKeyboardTypeASCIICapable = 1,
	UIKeyboardTypeNumbersAndPunctuation = 2,
	UIKeyboardTypeURL = 3,
	UIKeyboardTypeNumberPad = 4,
	UIKeyboardTypePhonePad = 5,
	UIKeyboardTypeNamePhonePad = 6,
	UIKeyboardTypeEmailAddress = 7,
	UIKeyboardTypeDecimalPad = 8,
	UIKeyboardTypeTwitter = 9,
}
