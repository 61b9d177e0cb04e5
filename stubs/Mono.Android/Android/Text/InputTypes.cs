// Stand-in for Xamarin's Android.Text.InputTypes (android.text.InputType): the class, variation and flags of an editor's text.
using System;

namespace Android.Text
{
	/// <summary>
	/// Has only some of Xamarin's members; Xamarin's also has TextVariationPersonName and more.
	/// </summary>
	[Flags]
	public enum InputTypes
	{
		Null = 0,
		ClassText = 1,
		ClassNumber = 2,
		ClassPhone = 3,
		ClassDatetime = 4,
		MaskClass = 15,
		TextVariationUri = 16,
		TextVariationEmailAddress = 32,
		TextVariationPassword = 128,
		TextVariationVisiblePassword = 144,
		MaskVariation = 4080,
		TextFlagCapCharacters = 4096,
		TextFlagCapWords = 8192,
		TextFlagCapSentences = 16384,
		TextFlagAutoCorrect = 32768,
		TextFlagAutoComplete = 65536,
		TextFlagMultiLine = 131072,
		TextFlagImeMultiLine = 262144,
		TextFlagNoSuggestions = 524288,
		NumberFlagSigned = 4096,
		NumberFlagDecimal = 8192,
		MaskFlags = 16773120,
	}
}
