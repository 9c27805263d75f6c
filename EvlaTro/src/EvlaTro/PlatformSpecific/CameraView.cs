/*
 * Renders the camera page as a native layout with a live TextureView preview and buttons to shoot,
 * toggle the torch and cancel. OnElementChanged inflates the layout and wires the surface listener
 * and the buttons. The camera itself is opened only when the texture surface becomes available,
 * and it is released when that surface is destroyed. Taking a photo grabs the preview bitmap as a
 * JPEG, stores it on the shared DocumentVM and pushes an AddDocumentPage modally. The label shows
 * the document type and the next page number, which comes from the view model's pending count.
 */
using System;
using System.IO;

using Android.App;
using Android.Graphics;
using Android.Hardware;
using Android.Views;
using Android.Widget;

using AlbeNia.UI.ViewModels;
using AlbeNia.UI.Views;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using Camera = Android.Hardware.Camera;
using Color = Xamarin.Forms.Color;
using View = Android.Views.View;

[assembly: ExportRenderer(typeof(AlbeNia.UI.Views.CameraView), typeof(EvlaTro.PlatformSpecific.CameraView))]

namespace EvlaTro.PlatformSpecific
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class CameraView : PageRenderer, TextureView.ISurfaceTextureListener
    {
        /// <summary>
        /// Null until the surface is available; it is replaced on each flash toggle.
        /// </summary>
        private Camera _camera;
        private Android.Widget.Button _takePhotoButton;
        private Android.Widget.Button _toggleFlashButton;
        private Android.Widget.Button _cancelButton;
        private Android.Widget.TextView _docTypeTextView;
        private Activity _activity;
        private CameraFacing _cameraType;
        private TextureView _textureView;
        /// <summary>
        /// Kept so that a reopened camera can be pointed back at the same surface.
        /// </summary>
        private SurfaceTexture _surfaceTexture;
        private View _view;
        private bool _flashOn;
        private byte[] _imageBytes;
        private DocumentVM _viewModel;
        private string _docType;
        private string _docTypeString;
        /// <summary>
        /// One more than the pending count for the current type.
        /// </summary>
        private int _pageCount;

        public CameraView()
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Page> e)
        {
            base.OnElementChanged(e);

            // Only do this once!!!

            if (e.OldElement != null || Element == null)
            {
                return;
            }

            try
            {
                AlbeNia.UI.Views.CameraView cameraPage = e.NewElement as AlbeNia.UI.Views.CameraView;
                if (cameraPage != null)
                {
                    this._viewModel = cameraPage.DocumentVM;
                    this._docType = cameraPage.DocumentVM.CurrentDocType;
                    // If GetPendingCount returns 2, the label reads "<type> pg 3".
                    this._pageCount = cameraPage.DocumentVM.GetPendingCount(this._docType) + 1;
                    this._docTypeString = string.Format("{0} pg {1}", this._docType, this._pageCount);
                }
                // A context that is not an Activity leaves _view null; the lookups below then
                // throw, and the empty catch ends setup with nothing added.
                this._activity = base.Context as Activity;
                if (this._activity != null)
                {
                    this._view = this._activity.LayoutInflater.Inflate(Resource.Layout.camera_view, this, false);
                }
                this._cameraType = CameraFacing.Back;
                this._textureView = this._view.FindViewById<TextureView>(Resource.Id.textureView);
                // Registering as the listener is what drives the surface callbacks that open and
                // release the camera.
                this._textureView.SurfaceTextureListener = this;
                this._takePhotoButton = this._view.FindViewById<Android.Widget.Button>(Resource.Id.button_take_photo);
                this._takePhotoButton.Click += this.TakePhotoButtonTapped;
                this._toggleFlashButton = this._view.FindViewById<Android.Widget.Button>(Resource.Id.button_flash);
                this._toggleFlashButton.Click += this.ToggleFlashButtonTapped;
                this._cancelButton = this._view.FindViewById<Android.Widget.Button>(Resource.Id.button_cancel);
                this._cancelButton.Click += this.CancelButtonTapped;
                this._docTypeTextView = this._view.FindViewById<Android.Widget.TextView>(Resource.Id.docType);
                this._docTypeTextView.Text = this._docTypeString;
                this.AddView(this._view);
            }
            catch (Exception)
            {
            }
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);
            // Forces the inflated view to fill exactly the renderer's bounds; for example, l=0 and
            // r=1080 give an exact width of 1080.
            int widthMeasureSpec = MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly);
            int heightMeasureSpec = MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly);
            this._view.Measure(widthMeasureSpec, heightMeasureSpec);
            this._view.Layout(0, 0, r - l, b - t);
        }

        public void OnSurfaceTextureAvailable(SurfaceTexture surface, int width, int height)
        {
            //open the camera. The type is a request as I might not have a back (or front) camera
            this._camera = Camera.Open((int)this._cameraType);
            // Sizes the TextureView to the surface dimensions reported by the callback.
            this._textureView.LayoutParameters = new FrameLayout.LayoutParams(width, height);
            this._surfaceTexture = surface;
            this._camera.SetPreviewTexture(surface);
            this.PrepareAndStartCamera();
            // Recomputed each time the surface appears, so pages added since setup are counted.
            this._pageCount = this._viewModel.GetPendingCount(this._docType) + 1;
            this._docTypeString = string.Format("{0} pg {1}", this._docType, this._pageCount);
            this._docTypeTextView.Text = this._docTypeString;
        }

        /// <summary>
        /// Returning true lets Android release the SurfaceTexture. The camera is released first so
        /// it can be reopened when a surface returns.
        /// </summary>
        public bool OnSurfaceTextureDestroyed(SurfaceTexture surface)
        {
            this._camera.StopPreview();
            this._camera.Release();
            return true;
        }

        public void OnSurfaceTextureSizeChanged(SurfaceTexture surface, int width, int height)
        {
            this.PrepareAndStartCamera();
        }

        public void OnSurfaceTextureUpdated(SurfaceTexture surface)
        {
        }

        private void PrepareAndStartCamera()
        {
            // The preview is stopped before the display orientation changes and restarted after.
            _camera.StopPreview();
            var display = _activity.WindowManager.DefaultDisplay;
            // Rotation0 turns the preview 90 degrees and Rotation270 turns it 180; any other
            // rotation leaves the camera's current orientation setting in place.
            if (display.Rotation == SurfaceOrientation.Rotation0)
            {
                _camera.SetDisplayOrientation(90);
            }

            if (display.Rotation == SurfaceOrientation.Rotation270)
            {
                _camera.SetDisplayOrientation(180);
            }

            _camera.StartPreview();
        }


        private void ToggleFlashButtonTapped(object sender, EventArgs e)
        {
            // Switching the torch needs the camera released, reopened with new parameters and
            // pointed back at the saved surface texture.
            this._flashOn = (!this._flashOn);
            if (this._flashOn)
            {
                if (this._cameraType == CameraFacing.Back)
                {
                    this._toggleFlashButton.SetBackgroundResource(Resource.Drawable.flash);
                    this._cameraType = CameraFacing.Back;
                    this._camera.StopPreview();
                    this._camera.Release();
                    this._camera = Camera.Open((int)this._cameraType);

                    Camera.Parameters parameters = this._camera.GetParameters();
                    // "torch" keeps the LED lit continuously during the preview, rather than
                    // firing once per shot.
                    parameters.FlashMode = "torch";
                    _camera.SetParameters(parameters);

                    this._camera.SetPreviewTexture(this._surfaceTexture);
                    this.PrepareAndStartCamera();
                    return;
                }
            }
            else
            {
                this._toggleFlashButton.SetBackgroundResource(Resource.Drawable.no_flash);
                this._camera.StopPreview();
                this._camera.Release();
                this._camera = Camera.Open((int)this._cameraType);

                Camera.Parameters parameters = this._camera.GetParameters();
                parameters.FlashMode = "off";
                _camera.SetParameters(parameters);

                this._camera.SetPreviewTexture(this._surfaceTexture);
                this.PrepareAndStartCamera();
            }
        }

        /// <summary>
        /// The handler is async void, so no caller observes its exceptions.
        /// </summary>
        private async void TakePhotoButtonTapped(object sender, EventArgs e)
        {
            this._camera.StopPreview();
            // The photo is the current preview frame taken from the TextureView, so its resolution
            // is the view's size, not the camera's picture size.
            var image = this._textureView.Bitmap;
            using (var imageStream = new MemoryStream())
            {
                // Quality 100 gives the least JPEG compression.
                await image.CompressAsync(Bitmap.CompressFormat.Jpeg, 100, imageStream);
                // Recycle frees the bitmap's pixels once they have been compressed into the
                // stream.
                image.Recycle();

                this._imageBytes = imageStream.ToArray();
            }

            // The view model carries the bytes to AddDocumentPage.
            this._viewModel.Image = this._imageBytes;
            NavigationPage nav = new NavigationPage(new AddDocumentPage(this._viewModel))
            {
                BarBackgroundColor = Color.FromRgb(52, 152, 219),
                BarTextColor = Color.White
            };

            // The preview restarts before the modal page is pushed.
            this._camera.StartPreview();
            await Xamarin.Forms.Application.Current.MainPage.Navigation.PushModalAsync(nav, false);
            // Clearing the field drops only this renderer's reference; the view model still holds
            // the array.
            this._imageBytes = null;
        }

        private void CancelButtonTapped(object sender, EventArgs e)
        {
            // The camera is only stopped here and is released when the surface is destroyed; the
            // pop is not awaited.
            this._camera.StopPreview();
            Xamarin.Forms.Application.Current.MainPage.Navigation.PopModalAsync(false);
        }
    }
}
