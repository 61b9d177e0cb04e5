// Stand-in for Java.Interop.IJavaPeerable: a managed object bound to a Java object.
namespace Java.Interop
{
	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}
}
