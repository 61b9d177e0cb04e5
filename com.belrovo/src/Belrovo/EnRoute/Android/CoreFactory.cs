/*
 * Implements GCoreFactory by passing the string to the Android core factory and wrapping what it
 * returns in Primitive.
 */
namespace Belrovo.EnRoute.Android
{
	public class CoreFactory: global::Belrovo.GCoreFactory
	{
        public global::Belrovo.GPrimitive createPrimitive(string str)
        {
            return new Primitive(com.belrovo.android.core.CoreFactory.createPrimitive(str));
        }
    }
}
