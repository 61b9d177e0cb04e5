using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// Time constraints are filters for triggers. A trigger can validate its events against a time constraint
	/// before firing any callbacks.
	/// </summary>
	[Register("com/belrovo/android/api/GTimeConstraint", "", "com.belrovo.android.api.IGTimeConstraintInvoker")]
	public interface IGTimeConstraint : global::com.belrovo.android.core.IGPersistable
	{
		/// <summary>
		/// Validates the current time against this constraints boundaries.
		/// </summary>
		/// <returns>Returns true if the current time is within the boundary.</returns>
		[Register ("validate", "()Z", "GetValidateHandler:com.belrovo.android.api.IGTimeConstraintInvoker, EnRouteApi.Android")]
		bool Validate ();

		/// <summary>
		/// Validates a given time against this constraints boundaries.
		/// </summary>
		/// <param name="p0">Time to be validated</param>
		/// <returns>Returns true if the given time is within the boundary.</returns>
		[Register ("validate", "(J)Z", "GetValidate_JHandler:com.belrovo.android.api.IGTimeConstraintInvoker, EnRouteApi.Android")]
		bool Validate (long p0);

	}
}
