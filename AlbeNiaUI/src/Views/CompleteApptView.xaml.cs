/*
 * Runs the tabbed appointment-completion page, with tab switching driven by a CompleteApptVM. Once
 * the binding context becomes that view model, the view hands it two callbacks: one moves to the
 * next tab, the other jumps to the first tab that has input errors. Each time the shown tab
 * changes, the view asks the model to save the tab just left, passing its number as a string,
 * unless the change came from the error jump. OldPage carries that number from one change to the
 * next. PageChangedByError is set just before an error jump and cleared after the next change.
 */
using AlbeNia.UI.ViewModels;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlbeNia.UI.Views
{
    public partial class CompleteApptView : TabbedPage
    {
        private int OldPage { get; set; }
        private bool PageChangedByError { get; set; }
        public CompleteApptView()
        {
            InitializeComponent();
            // Wiring happens here rather than in the constructor body because the binding context
            // is normally assigned after construction.
            this.BindingContextChanged += (sender, e) =>
            {
                var vm = this.BindingContext as CompleteApptVM;
                if (vm != null)
                {
                    vm.OnNextPageEvent = NextPage;
                    vm.GoToErrorPage = GoToErrorPage;
                }
            };
        }

        protected override void OnCurrentPageChanged()
        {
            var vm = this.BindingContext as CompleteApptVM;
            // OldPage is one-based, so moving from the second tab to the third saves "2".
            if (!PageChangedByError && vm != null && OldPage >= 0 && OldPage <= Children.Count)
            {
                vm.SavePageCmd.Execute(OldPage.ToString());
            }
            // IndexOf is zero-based, hence the +1. A page that is not a child gives -1 and stores
            // 0.
            OldPage = base.Children.IndexOf(base.CurrentPage) + 1;
            PageChangedByError = false;
        }

        /// <summary>
        /// Event to go to next page
        /// </summary>
        private void NextPage()
        {
            var newPage = base.Children.IndexOf(base.CurrentPage);
            newPage++;
            // Wraps past the last tab. With four tabs, index 3 becomes 4 and then 0.
            if (newPage > base.Children.Count - 1) newPage = 0;

            base.CurrentPage = base.Children[newPage];
        }

        private void GoToErrorPage()
        {
            CompleteApptVM vm = base.BindingContext as CompleteApptVM;
            if (vm!=null && vm.DoesInputErrorsExist)
            {
                // Stays -1 when no error group is flagged, and then the tab is left alone. The
                // checks run in tab order, so the first group with errors wins.
                int newPage = -1;
                if (vm.IsGeneralInfoInputErrors)
                {
                    newPage = 0;
                }else if(vm.IsServiceInputErrors)
                {
                    newPage = 1;
                }else if(vm.IsVitalsInputErrors)
                {
                    newPage = 2;
                }else if(vm.IsShippingInputErrors)
                {
                    newPage = 3;
                }

                if (newPage >= 0 && newPage < Children.Count)
                {
                    // Set before changing the tab so OnCurrentPageChanged sees it; the tab already
                    // shown raises no change, so the flag stays off for it.
                    PageChangedByError = base.CurrentPage != base.Children[newPage];
                    base.CurrentPage = base.Children[newPage];
                }
            }
        }
    }
}
