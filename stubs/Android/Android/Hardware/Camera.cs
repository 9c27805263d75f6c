// Stands in for Android.Hardware.Camera (the old camera API). The picture in front of the camera
// is the PNG or JPEG file named by the environment variable ALBENIA_CAMERA_IMAGE, read when the
// preview starts and when it stops (the last frame stays on the surface); with no such file the
// camera sees black. The frame is the picture at its own size. Turning the torch on or off prints
// "flash: MODE".
using System;
using System.IO;
using Android.Graphics;
using StbImageSharp;

namespace Android.Hardware
{
    public class Camera
    {
        SurfaceTexture _surface;
        bool _previewing;
        bool _released;
        string _flashMode = "off";

        Camera()
        {
        }

        public static Camera Open(int cameraId)
        {
            return new Camera();
        }

        public void SetPreviewTexture(SurfaceTexture surfaceTexture)
        {
            CheckOpen();
            _surface = surfaceTexture;
        }

        public void SetDisplayOrientation(int degrees)
        {
            CheckOpen();
        }

        public void StartPreview()
        {
            CheckOpen();
            _previewing = true;
            ShowFrame();
        }

        public void StopPreview()
        {
            CheckOpen();
            if (_previewing)
            {
                ShowFrame();
                _previewing = false;
            }
        }

        // Releasing the camera puts out its torch.
        public void Release()
        {
            if (!_released && _flashMode != "off")
            {
                Console.WriteLine("flash: off");
            }
            _previewing = false;
            _released = true;
        }

        public Parameters GetParameters()
        {
            CheckOpen();
            return new Parameters { FlashMode = _flashMode };
        }

        public void SetParameters(Parameters parameters)
        {
            CheckOpen();
            if (parameters.FlashMode != _flashMode)
            {
                _flashMode = parameters.FlashMode;
                Console.WriteLine("flash: " + _flashMode);
            }
        }

        void CheckOpen()
        {
            if (_released)
            {
                throw new InvalidOperationException("Method called after release()");
            }
        }

        void ShowFrame()
        {
            if (_surface != null)
            {
                _surface.Frame = Picture();
            }
        }

        static Bitmap Picture()
        {
            string path = Environment.GetEnvironmentVariable("ALBENIA_CAMERA_IMAGE");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return null;
            }
            var image = ImageResult.FromMemory(File.ReadAllBytes(path), ColorComponents.RedGreenBlueAlpha);
            return new Bitmap(image.Width, image.Height, image.Data);
        }

        public class Parameters
        {
            internal Parameters()
            {
            }

            public string FlashMode { get; set; }
        }
    }

    public enum CameraFacing
    {
        Back = 0,
    }
}
