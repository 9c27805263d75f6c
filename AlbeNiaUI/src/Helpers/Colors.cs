/*
 * Declares a Colors helper class that has no members.
 */
using Xamarin.Forms;

namespace AlbeNia.UI.Helpers
{
	public class Colors
	{
	}
}
