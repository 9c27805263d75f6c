/*
 * Full-screen preview of one captured document image, zoomable by pinch, with cancel, send and
 * complete buttons and a label naming the document type and page number laid over it. The
 * DocumentVM passed in is the binding context and supplies the image bytes. Cancel pops one modal
 * page; send uploads the image and pops one page; complete uploads, then finishes the scan, and
 * pops two. A failed send or completion leaves the page and its image in place.
 */
using System;
using AlbeNia.UI.ViewModels;
using Xamarin.Forms;
using AlbeNia.UI.Controls;
using System.IO;

namespace AlbeNia.UI.Views
{
    public class AddDocumentPage : BasePage
	{
		private PinchToZoomContainer _container;
        private Image _cancelButton, _sendButton, _completeButton;
        private Label _docTypeLabel;
		private TapGestureRecognizer _cancelButtonTapped;
        private TapGestureRecognizer _sendButtonTapped;
        private TapGestureRecognizer _completeButtonTapped;
        private RelativeLayout _mainLayout;
        
        public AddDocumentPage(DocumentVM viewModel) : base()
		{
			// Set before SetupUserInterface, whose image stream reads the view model through
			// BindingContext.
			BindingContext = viewModel;
            // The page number counts the pending pages of the current type plus this one: with two
            // pending, the label reads "<type> pg 3".
            var pgCount = viewModel.GetPendingCount(viewModel.CurrentDocType) + 1;
            string docType = string.Format("{0} pg {1}", viewModel.CurrentDocType, pgCount);  
            SetupUserInterface(docType);
			SetupEventHandlers();
		}

		private DocumentVM ViewModel 
		{ 
			get
			{
				return BindingContext as DocumentVM;
			}
		}

        /// <summary>
        /// Shows all three buttons again whenever the page leaves the screen.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _cancelButton.IsVisible = true;
            _sendButton.IsVisible = true;
            _completeButton.IsVisible = true;
        }

		private void SetupUserInterface(string docType)
		{	
            BackgroundColor = Color.Black;

            NavigationPage.SetHasNavigationBar(this, false);

            // Factor 2 on screens 768 wide or more, else 1; it multiplies the images' Scale, the
            // label font and the offsets, while the 36-unit boxes stay fixed.
            double scaleFactor = 1;
            if (AlbeNiaApp.ScreenWidth >= 768)
                scaleFactor = 2;

            _completeButton = new Image { Source = "check.png", Scale = scaleFactor };
            _sendButton = new Image { Source = "submit.png", Scale = scaleFactor };
            _cancelButton = new Image { Source = "cancel.png", Scale = scaleFactor };

            _docTypeLabel = new Label
            {
                Opacity = 0.7,
                Text = docType,
                TextColor = Color.Red,
                FontSize = 16 * scaleFactor,
                HorizontalOptions = LayoutOptions.StartAndExpand
            };

            var image = new Image
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Source = ImageSource.FromStream(() => new MemoryStream(this.ViewModel.Image))
            };

            _container = new PinchToZoomContainer
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Content = image
            };
  
            // Zero padding lets the image container reach the screen edges.
            _mainLayout = new RelativeLayout { Padding = new Thickness(0) };

            // Added first and sized to the whole layout, so the buttons and label added after it
            // are drawn on top of the image.
            _mainLayout.Children.Add(_container,
                                    xConstraint: Constraint.Constant(0),
                                    yConstraint: Constraint.Constant(0),
                                    widthConstraint: Constraint.RelativeToParent((parent) => { return parent.Width; }),
                                    heightConstraint: Constraint.RelativeToParent((parent) => { return parent.Height; })
                                   );

            _mainLayout.Children.Add(_cancelButton,
                                    xConstraint: Constraint.Constant(15 * scaleFactor),
                                    yConstraint: Constraint.RelativeToParent((parent) => {
                                        // Bottom-left: the 36-unit button plus a 4-unit gap above
                                        // the bottom, scaled; with height 640 and factor 1, y is
                                        // 600.
                                        return parent.Height - (4 + 36) * scaleFactor;
                                    }),
                                    widthConstraint: Constraint.Constant(36),
                                    heightConstraint: Constraint.Constant(36)
                                   );
       
            _mainLayout.Children.Add(_sendButton,
                                    xConstraint: Constraint.RelativeToParent((parent) => {
                                        // Right edge minus the button width and a 14-unit margin,
                                        // scaled; with width 360 and factor 2, x is 260.
                                        return parent.Width - (36 + 14) * scaleFactor;
                                    }),
                                    yConstraint: Constraint.RelativeToParent((parent) => {
                                        return parent.Height - (4 + 36) * scaleFactor;
                                    }),
                                    widthConstraint: Constraint.Constant(36),
                                    heightConstraint: Constraint.Constant(36)
                                   );

            // Top-left; x stays at 15 on every screen size while y and height scale.
            _mainLayout.Children.Add(_docTypeLabel,
                                    xConstraint: Constraint.Constant(15),
                                    yConstraint: Constraint.Constant(30 * scaleFactor),
                                    widthConstraint: Constraint.RelativeToParent((parent) => {
                                        return parent.Width;
                                    }),
                                    heightConstraint: Constraint.Constant(30 * scaleFactor)
);

            // Top-right, in the same column as the send button.
            _mainLayout.Children.Add(_completeButton,
                                    xConstraint: Constraint.RelativeToParent((parent) => {
                                        return parent.Width - (36 + 14) * scaleFactor;
                                    }),
                                    yConstraint: Constraint.Constant(20 * scaleFactor),
                                    widthConstraint: Constraint.Constant(36),
                                    heightConstraint: Constraint.Constant(36)
                                   );

            Content = _mainLayout;
		}

		private void SetupEventHandlers()
		{
            _cancelButtonTapped = new TapGestureRecognizer();
            // Remove the initial page to go back to initial doc screen.
            _cancelButtonTapped.Tapped += async (sender, e) => 
            { 
                    // Leaves without sending; the image is not cleared here.
                    await Application.Current.MainPage.Navigation.PopModalAsync();
            };
            _cancelButton.GestureRecognizers.Add(_cancelButtonTapped);

            _sendButtonTapped = new TapGestureRecognizer();
            _sendButtonTapped.Tapped += async (sender, e) =>
            {
                // SendImage reports success as a bool; on false nothing else happens.
                var response = await ViewModel.SendImage();
                if (response)
                {
                    if (ViewModel.Image != null)
                    {
                        ViewModel.Image = null;
                    }
                    await Application.Current.MainPage.Navigation.PopModalAsync();
                }
            };
            _sendButton.GestureRecognizers.Add(_sendButtonTapped);
            _completeButtonTapped = new TapGestureRecognizer();
            _completeButtonTapped.Tapped += async (sender, e) => 
            {
                var response = await ViewModel.SendImage();
                if (response)
                {
                    // Completion is attempted only after the send succeeded, so a failure of
                    // either skips the cleanup and navigation.
                    response = await ViewModel.CompleteScan();
                }

                if (response)
                {
                    if (ViewModel.Image != null)
                    {
                        ViewModel.Image = null;
                    }
                    // Two pops: this page, then the modal page beneath it.
                    await Application.Current.MainPage.Navigation.PopModalAsync();
                    await Application.Current.MainPage.Navigation.PopModalAsync();
                }
                    
            };
            _completeButton.GestureRecognizers.Add(_completeButtonTapped);
        }
	}
}
