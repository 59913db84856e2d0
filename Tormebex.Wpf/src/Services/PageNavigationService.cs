/*
 * Tracks the page view model shown in a window and switches it on request, getting instances by
 * type from a locator delegate. Switching sets the new page as current, which raises a property
 * change, and then marks it active. The old page is deactivated only when the caller passes
 * deactivate as true.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Tormebex.Core.Services;
using Tormebex.Core.ViewModels;
using Microsoft.Extensions.Logging;
using System;

namespace Tormebex.Wpf.Services
{
    internal partial class PageNavigationService<TWindowViewModel> : ObservableObject, IPageNavigationService<TWindowViewModel> where TWindowViewModel : WindowViewModel
    {
        private readonly ILogger<PageNavigationService<TWindowViewModel>> _logger;
        private readonly PageViewModelLocator _locator;

#nullable disable
        /// <summary>
        /// The CommunityToolkit generator turns this field into a CurrentPageViewModel property
        /// that raises PropertyChanged when set.
        /// </summary>
        [ObservableProperty]
        private PageViewModel _currentPageViewModel;
#nullable restore

        public PageNavigationService(ILogger<PageNavigationService<TWindowViewModel>> logger, PageViewModelLocator locator)
        {
            _logger = logger;
            _locator = locator;
        }

        public void NavigateTo(Type pageViewModelType, bool deactivate = false)
        {
            try
            {
                PageViewModel pageViewModel = _locator(pageViewModelType);

                // Asking for the page that is already current does nothing, so that page is
                // neither reassigned nor reactivated.
                if (!(pageViewModel?.Equals(CurrentPageViewModel) ?? false))
                {
                    if (CurrentPageViewModel is not null && deactivate)
                        CurrentPageViewModel.IsActive = false;

                    // The new page becomes current before it is activated, so a page that
                    // navigates on to another page while it loads leaves from the right page.
                    CurrentPageViewModel = pageViewModel;
                    pageViewModel.IsActive = true;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged at critical level with the requested type and then rethrown
                // to the caller.
                _logger.Log(LogLevel.Critical, "Failed to navigate to page!\tView model: {PageViewModelType}\tException: {ExceptionMessage}", pageViewModelType.ToString(), ex.Message);

                throw;
            }
        }
    }
}
