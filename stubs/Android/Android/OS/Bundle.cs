// Stands in for Android.OS.Bundle and PersistableBundle, the saved state handed to OnCreate. The
// app never reads them.
namespace Android.OS
{
    public class Bundle
    {
    }

    public class PersistableBundle
    {
    }
}
