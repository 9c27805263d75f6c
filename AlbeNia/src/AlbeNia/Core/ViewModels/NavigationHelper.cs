/*
 * Builds the page for a view model type by looking up its page type by name, resolving both the
 * page and the view model through Resolver, and giving a NavigationViewModel the page's Navigation
 * before Init runs, so Init can already navigate.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using AlbeNia.Core.IOC;
using Xamarin.Forms;

namespace AlbeNia.Core.ViewModels
{
    /// <summary>
    /// Creates the page named after a view model (LoginViewModel -> LoginView, MenuVM -> MenuView),
    /// with the view model resolved from the container as its BindingContext.
    /// </summary>
    public static class NavigationHelper
    {
        public static Page CreatePage<TViewModel>(object args = null)
        {
            return CreatePage(typeof(TViewModel), args);
        }

        public static Page CreatePage(Type viewModelType, object args)
        {
            var viewType = GetViewType(viewModelType);
            // A page missing from the container is built with its parameterless constructor, but
            // the view model is not, so an unregistered one leaves BindingContext null and skips
            // Init.
            var page = (Page)(Resolver.Resolve(viewType) ?? Activator.CreateInstance(viewType));
            var viewModel = Resolver.Resolve(viewModelType);

            page.BindingContext = viewModel;
            var navigationViewModel = viewModel as NavigationViewModel;
            if (navigationViewModel != null)
            {
                navigationViewModel.Navigation = page.Navigation;
                navigationViewModel.Init(args);
            }
            return page;
        }

        public static Task NavigateTo<TViewModel>(INavigation navigation, object args = null)
        {
            return navigation.PushAsync(CreatePage<TViewModel>(args));
        }

        static string GetViewName(Type viewModelType)
        {
            var name = viewModelType.Name;
            // Only one suffix is cut, tried in this order: OrderVM becomes OrderView, and Menu,
            // with neither suffix, becomes MenuView.
            foreach (var suffix in new[] { "ViewModel", "VM" })
            {
                if (name.EndsWith(suffix, StringComparison.Ordinal))
                    return name.Substring(0, name.Length - suffix.Length) + "View";
            }
            return name + "View";
        }

        static Type GetViewType(Type viewModelType)
        {
            var viewName = GetViewName(viewModelType);
            // Only the view model's own assembly is searched, and only types deriving from Page
            // match; a miss throws instead of returning null.
            var viewType = viewModelType.Assembly.GetTypes()
                .FirstOrDefault(type => type.Name == viewName && typeof(Page).IsAssignableFrom(type));
            if (viewType == null)
                throw new InvalidOperationException("No page " + viewName + " for " + viewModelType.FullName);
            return viewType;
        }
    }
}
