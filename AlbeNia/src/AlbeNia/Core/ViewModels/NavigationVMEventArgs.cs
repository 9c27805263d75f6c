/*
 * Carries a title and any data object, both set by the constructor and read-only afterwards.
 */
using System;

namespace AlbeNia.Core.ViewModels
{
    public class NavigationVMEventArgs : EventArgs
    {
        public NavigationVMEventArgs(string title, object dataContext)
        {
            Title = title;
            DataContext = dataContext;
        }

        public string Title { get; private set; }
        public object DataContext { get; private set; }
    }
}
