using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBatteryManager']"
	[Register ("com/belrovo/android/api/GBatteryManager", "", "com.belrovo.android.api.IGBatteryManagerInvoker")]
  public interface IGBatteryManager : IGEventSink {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBatteryManager']/method[@name='enableWakeLock' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableWakeLock", "(Z)V", "GetEnableWakeLock_ZHandler:com.belrovo.android.api.IGBatteryManagerInvoker, EnRouteApi.Android")]
		void EnableWakeLock (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBatteryManager']/method[@name='isBatteryForce' and count(parameter)=0]"
		bool IsBatteryForce {
			// This is a property getter, but it maps to the Java method isBatteryForce. Renaming
			// it would break the JNI lookup by name and signature.
			[Register ("isBatteryForce", "()Z", "GetIsBatteryForceHandler:com.belrovo.android.api.IGBatteryManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBatteryManager']/method[@name='isBatteryLevelGood' and count(parameter)=0]"
		bool IsBatteryLevelGood {
			// The battery thresholds behind this check are the ones passed to SetBatteryLevels.
			[Register ("isBatteryLevelGood", "()Z", "GetIsBatteryLevelGoodHandler:com.belrovo.android.api.IGBatteryManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBatteryManager']/method[@name='isBatteryOk' and count(parameter)=0]"
		bool IsBatteryOk {
			// This is a separate native query from IsBatteryLevelGood, and the two may disagree.
			[Register ("isBatteryOk", "()Z", "GetIsBatteryOkHandler:com.belrovo.android.api.IGBatteryManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBatteryManager']/method[@name='isWakeLockEnabled' and count(parameter)=0]"
		bool IsWakeLockEnabled {
			// This reports the state last requested through EnableWakeLock, as the native side
			// tracks it.
			[Register ("isWakeLockEnabled", "()Z", "GetIsWakeLockEnabledHandler:com.belrovo.android.api.IGBatteryManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBatteryManager']/method[@name='setBatteryForce' and count(parameter)=0]"
		[Register ("setBatteryForce", "()V", "GetSetBatteryForceHandler:com.belrovo.android.api.IGBatteryManagerInvoker, EnRouteApi.Android")]
		void SetBatteryForce ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBatteryManager']/method[@name='setBatteryLevels' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setBatteryLevels", "(II)Z", "GetSetBatteryLevels_IIHandler:com.belrovo.android.api.IGBatteryManagerInvoker, EnRouteApi.Android")]
		bool SetBatteryLevels (int p0, int p1);
	}
}
