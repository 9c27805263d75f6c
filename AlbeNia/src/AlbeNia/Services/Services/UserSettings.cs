using System.Xml;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using Valdevex.Eol.MobileWebService.Models;

using AlbeNia.Services.Interfaces;
using AlbeNia.Core.IOC;

namespace AlbeNia.Services.Services
{
    /// <summary>
    /// User settings used by mobile application to store preferences.
    /// </summary>
    public class UserSettings : IUserSettings
    {
        #region [- Attributes -]

        /// <summary>
        /// Gets or sets the logged in user's profile.
        /// </summary>
        /// <value>The user profile.</value>
        public MobileUserProfile UserProfile { get; set; }

        /// <summary>
        /// The file name for the XML file.
        /// </summary>
        private const string XML_FILENAME = "rallatia_settings.dat";

        /// <summary>
        /// The settings available.
        /// </summary>
        private RallaTiaSettings _rallatiaSettings = new RallaTiaSettings();
        #endregion //attributes

        #region [-- Constructor(s) --]

        /// <summary>
        /// Initializes a new instance of the <see cref="UserSettings"/> class.
        /// </summary>
        public UserSettings ()
        {
            // Loading happens in the constructor, so every new instance reads the file. Changes
            // made through the properties exist only in memory until CommitChanges is called.
            LoadSettings ();
        }
        #endregion //constructors

        #region Properties

        /// <summary>
        /// Gets the prod URL defaultfor the web service.
        /// </summary>
        /// <value>URL as a string value.</value>
        public string ProdServiceUrlDefault
        {
            // A fixed value; the file stores only the choice between this URL and the test URL,
            // never the URLs themselves.
            get { return "https://mobileinterface.example/Services/MobileOrderManagement.svc"; }
        }

        /// <summary>
        /// Gets the test URL default for the web service.
        /// </summary>
        /// <value>URL as a string value.</value>
        public string TestServiceUrlDefault
        {
            // ALBENIA_TEST_SERVICE_URL, when set, points the test server at this machine.
            get { return System.Environment.GetEnvironmentVariable("ALBENIA_TEST_SERVICE_URL") ?? "https://mobileinterface-test.example/Services/MobileOrderManagement.svc"; }
        }

        /// <summary>
        /// Is Demo Mode ON
        /// </summary>
        /// <value><c>true</c> if demo mode on; otherwise, <c>false</c>.</value>
        public bool IsDemoMode 
        {
            get { return _rallatiaSettings.IsDemoMode; }

            set { _rallatiaSettings.IsDemoMode = value; }
        }

        /// <summary>
        /// Determines to use PROD URL
        /// </summary>
        /// <value><c>true</c> if use Prod URL; otherwise, <c>false</c>.</value>
        public bool UseProdURL
        {
            get { return _rallatiaSettings.UseProdURL; }

            // Switching servers takes effect for web calls only after the service client is
            // refreshed. It persists only after CommitChanges.
            set { _rallatiaSettings.UseProdURL = value; }
        }
        #endregion

        #region Rallatia Settings object
        /// <summary>
        /// Settings persisted by <see cref="UserSettings"/>.
        /// </summary>
        public class RallaTiaSettings
        {
            /// <summary>
            /// Is Demo Mode ON
            /// </summary>
            /// <value><c>true</c> if demo mode on; otherwise, <c>false</c>.</value>
            public bool IsDemoMode { get; set; }

            /// <summary>
            /// Determines to use PROD URL
            /// </summary>
            /// <value><c>true</c> if use Prod URL; otherwise, <c>false</c>.</value>
            public bool UseProdURL { get; set; }

            /// <summary>
            /// Initializes a new instance of the <see cref="RallaTiaSettings"/> class.
            /// </summary>
            public RallaTiaSettings ()
            {
                // These defaults apply when there is no file, the file is empty, or no device
                // service is available: demo mode off, production server on.
                IsDemoMode = false;
                UseProdURL = true;
            }
        }
        #endregion //rallatia settings

        #region Xml Serialization 

        /// <summary>
        /// Commits the changes.
        /// </summary>
        public void CommitChanges()
        {
            SaveSettings ();
        }

        /// <summary>
        /// Loads the settings from a local XML file on the device
        /// </summary>
        private void LoadSettings()
        {
            // When no device service is resolved, the constructor defaults stay in place and
            // nothing is read.
            var deviceService = Resolver.Resolve<IDeviceService>();
            if(deviceService != null)
            {
                var strXML = deviceService.LoadTextFile(XML_FILENAME);

                // A missing or empty file keeps the defaults. Malformed XML is different:
                // Deserialize throws InvalidOperationException, and that propagates out of the
                // constructor.
                if (!string.IsNullOrEmpty (strXML)) {
                    XmlSerializer ser = new XmlSerializer (typeof(RallaTiaSettings));
                    using (MemoryStream reader = new MemoryStream (Encoding.UTF8.GetBytes (strXML))) {
                        _rallatiaSettings = ser.Deserialize (reader) as RallaTiaSettings;

                        // Falls back to defaults so the properties never dereference a null
                        // settings object.
                        if(_rallatiaSettings == null)
                        {
                            _rallatiaSettings = new RallaTiaSettings();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves the settings to a local XML file on the device
        /// </summary>
        private void SaveSettings()
        {
            var deviceService =  Resolver.Resolve<IDeviceService> ();
            if(deviceService != null)
            {
                XmlSerializer ser = new XmlSerializer (typeof(RallaTiaSettings));
                // The writer is declared second, so it is disposed first. It flushes into
                // memStream before the stream is closed.
                using (MemoryStream memStream = new MemoryStream ())
                using (StreamWriter writer = new StreamWriter (memStream, Encoding.UTF8)) {
                    // Serialize writes through the StreamWriter. ToArray below reads the stream's
                    // contents regardless of its position, so the Seek has no effect on what is
                    // saved. ToArray still works on a closed MemoryStream.
                    ser.Serialize (writer, _rallatiaSettings);
                    memStream.Seek (0, SeekOrigin.Begin);

                    var bytes = memStream.ToArray ();
                    // The bytes may begin with the UTF-8 preamble written by the StreamWriter.
                    // LoadSettings re-encodes the string as UTF-8 before deserializing.
                    string xmlStr = Encoding.UTF8.GetString (bytes, 0, bytes.Length);
                    deviceService.SaveTextFile (XML_FILENAME, xmlStr);

                }//using writer/memstream
            }
        }
        #endregion //xml serializaion
    }
}
