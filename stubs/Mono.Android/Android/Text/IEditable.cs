// Stand-in for Xamarin's Android.Text.IEditable (android.text.Editable): text that can be edited in place, through its input filters.
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
	[Register ("android/text/Editable", DoNotGenerateAcw = true)]
	public interface IEditable : ISpannable
	{
		IEditable Append (ICharSequence text);
		IEditable Insert (int where, ICharSequence text);
		IEditable Delete (int st, int en);
		IEditable Replace (int st, int en, ICharSequence text);
		void Clear ();
		IInputFilter[] GetFilters ();
		void SetFilters (IInputFilter[] filters);
	}
}
