/*
 * Implements device operations over Android and the file system: opening the dialer, reading the
 * assembly version, and saving, loading and deleting text files. File paths are resolved against
 * the Personal special folder through GetFullFilenamePath. The file methods turn exceptions from
 * the file calls into a false or empty result instead of throwing.
 */
using System;
using System.IO;
using System.Reflection;

using Android.Content;

using AlbeNia.Services.Interfaces;

namespace EvlaTro.PlatformSpecific
{
    public class DeviceService : IDeviceService
    {
        public void MakePhoneCall(string phoneNumber)
        {
            var context = UIMainThreadHelper.CurrentActivityContext;
            // ActionDial opens the dialer with the number filled in; it does not place the call.
            var phoneCallIntent = new Intent(Intent.ActionDial, Android.Net.Uri.Parse("tel:" + phoneNumber));
            if (context != null)
            {
                context.StartActivity(phoneCallIntent);
            }
            else
            {
                // If the context is not passed (this can happen in some older devices) add this flag, 
                // so Android knows which activity to open and all works pretty well.

                phoneCallIntent.SetFlags(ActivityFlags.NewTask);
                Android.App.Application.Context.StartActivity(phoneCallIntent);
            }
        }

        public string GetBuildVersion()
        {
            // This fallback is returned when the assembly or its name cannot be read.
            string version = "1.0.0.0";

            Assembly currentAssembly = Assembly.GetExecutingAssembly();
            if (currentAssembly != null)
            {
                AssemblyName completeAssemblyName = currentAssembly.GetName();
                // Assembly versions format as four dot-separated numbers, such as 2.1.0.0.
                version = completeAssemblyName != null ? completeAssemblyName.Version.ToString() : "1.0.0.0";
            }

            return version;
        }

        /// <summary>
        /// Returns false when the write fails; true otherwise, including for a null or empty
        /// filename.
        /// </summary>
        public bool SaveTextFile(string filename, string textData)
        {
            bool result = false;

            try
            {
                if (!string.IsNullOrEmpty(filename))
                {
                    File.WriteAllText(GetFullFilenamePath(filename), textData);
                }
                result = true;
            }
            catch
            {
            }

            return result;
        }

        public string LoadTextFile(string filename)
        {
            // An empty string comes back for a null or empty name, a missing file, or a read that
            // throws, so callers cannot tell these apart from an empty file.
            string textData = string.Empty;

            if (!string.IsNullOrEmpty(filename))
            {
                try
                {
                    var fullFilename = GetFullFilenamePath(filename);

                    if (File.Exists(fullFilename))
                    {
                        textData = File.ReadAllText(fullFilename);
                    }
                }
                catch (Exception)
                {
                }
            }

            return textData;
        }

        /// <summary>
        /// True when the file existed and was deleted; false when it was absent or the delete threw.
        /// </summary>
        public bool RemoveFile(string filename)
        {
            bool result = false;

            // A null filename is not checked here, so Path.Combine throws outside the try.
            var fullFilename = GetFullFilenamePath(filename);

            if (File.Exists(fullFilename))
            {
                try
                {
                    File.Delete(fullFilename);
                    result = true;
                }
                catch (Exception)
                {
                }
            }

            return result;
        }

        /// <summary>
        /// Places the name under the Personal folder, so "error.txt" becomes
        /// "&lt;personal&gt;/error.txt". If that folder path is empty, the bare name is used and
        /// resolves relative to the working directory.
        /// </summary>
        private string GetFullFilenamePath(string filename)
        {
            string filenameFullPath = filename;
            string documentsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            if (!string.IsNullOrEmpty(documentsPath))
            {
                filenameFullPath = Path.Combine(documentsPath, filename);
            }

            return filenameFullPath;
        }
    }
}
