// Generated from Resources/ by aapt (aapt package -m ... --output-text-symbols), as the
// Android build generates Resource.designer.cs.
namespace EvlaTro
{
    public partial class Resource
    {
        public partial class Drawable
        {
            public const int account = 2130837504;
            public const int cancel = 2130837505;
            public const int check = 2130837506;
            public const int exclamation = 2130837507;
            public const int flash = 2130837508;
            public const int no_flash = 2130837509;
            public const int pending = 2130837510;
            public const int rendering = 2130837511;
            public const int submit = 2130837512;
        }

        public partial class Id
        {
            public const int textureView = 2130968576;
            public const int docType = 2130968577;
            public const int button_flash = 2130968578;
            public const int button_take_photo = 2130968579;
            public const int button_cancel = 2130968580;
        }

        public partial class Layout
        {
            public const int camera_view = 2130903040;
        }
    }
}
