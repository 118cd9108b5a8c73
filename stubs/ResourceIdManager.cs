// Stand-in for the Android runtime's ResourceIdManager: off a device there are no library
// resource ids to refresh, so UpdateIdValues does nothing.
namespace Android.Runtime;

public static class ResourceIdManager
{
	public static void UpdateIdValues()
	{
	}
}
