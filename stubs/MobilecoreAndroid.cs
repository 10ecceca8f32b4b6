// Stands in for the Mobilecore ad plug-in; it serves no ads.
namespace UnityAndroid
{
	public class MobilecoreAndroid
	{
	}
}
