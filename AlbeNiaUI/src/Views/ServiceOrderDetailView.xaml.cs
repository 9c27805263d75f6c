using System;
using System.ComponentModel;
using AlbeNia.Core.ViewModels;
using AlbeNia.UI.ViewModels;
using Xamarin.Forms;

namespace AlbeNia.UI.Views
{
    public partial class ServiceOrderDetailView : TabbedPage
    {
        /// <summary>
        /// Tabs follow the child view models of a ServiceOrderDetailVM; the screens they open are
        /// pushed on this page's navigation.
        /// </summary>
        public ServiceOrderDetailView()
        {
            InitializeComponent();
            RequiredDocTypes.ItemClickCommand = new Command(item => OpenCamera(item as DocTypeItem));
            OptionalDocTypes.ItemClickCommand = RequiredDocTypes.ItemClickCommand;
        }

        private ServiceOrderDetailVM ViewModel
        {
            get { return BindingContext as ServiceOrderDetailVM; }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (ViewModel != null)
            {
                ViewModel.PropertyChanged += OnViewModelPropertyChanged;
                SetScreenActions();
            }
        }

        void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SetScreenActions();
        }

        /// <summary>
        /// The child view models are replaced when the details load, so the actions are set again.
        /// </summary>
        void SetScreenActions()
        {
            ViewModel.AppointmentInfoVM.GoToCompleteApptScreen = args => NavigationHelper.NavigateTo<CompleteApptVM>(Navigation, args);
            ViewModel.ViewStatusVM.GoToAddStatusScreen = args => NavigationHelper.NavigateTo<AddStatusVM>(Navigation, args);
        }

        /// <summary>
        /// Photos of a type join its pending group, or start a new one.
        /// </summary>
        void OpenCamera(DocTypeItem docType)
        {
            var documentVM = ViewModel.DocumentVM;
            if (docType == null || documentVM == null)
                return;
            documentVM.CurrentDocType = docType.DocType;
            documentVM.CurrentGroupToken = documentVM.GetPendingGroupToken(docType.DocType) ?? Guid.NewGuid();
            Application.Current.MainPage.Navigation.PushModalAsync(new CameraView { DocumentVM = documentVM }, false);
        }
    }
}
