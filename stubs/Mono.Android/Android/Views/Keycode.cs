// Stand-in for Xamarin's Android.Views.Keycode (KeyEvent.KEYCODE_*), with Android's values.
namespace Android.Views
{
	/// <summary>
	/// Only a subset of Android's key codes is defined here.
	/// </summary>
	public enum Keycode
	{
		Unknown = 0,
		Back = 4,
		Num0 = 7, Num1 = 8, Num2 = 9, Num3 = 10, Num4 = 11, Num5 = 12, Num6 = 13, Num7 = 14, Num8 = 15, Num9 = 16,
		DpadUp = 19,
		DpadDown = 20,
		DpadLeft = 21,
		DpadRight = 22,
		DpadCenter = 23,
		A = 29, B = 30, C = 31, D = 32, E = 33, F = 34, G = 35, H = 36, I = 37, J = 38, K = 39, L = 40, M = 41,
		N = 42, O = 43, P = 44, Q = 45, R = 46, S = 47, T = 48, U = 49, V = 50, W = 51, X = 52, Y = 53, Z = 54,
		Comma = 55,
		Period = 56,
		Tab = 61,
		Space = 62,
		Enter = 66,
		Del = 67,
		Minus = 69,
		Menu = 82,
		Search = 84,
		Escape = 111,
		ForwardDel = 112,
		NumpadEnter = 160,
	}
}
