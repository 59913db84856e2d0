using CommunityToolkit.Mvvm.ComponentModel;

namespace Tormebex.Core.ViewModels.Widgets
{
    /// <summary>
    /// A viewmodel for the PageSelector ListView
    /// </summary>
    public class PageItemViewModel : ObservableObject
    {
        /// <summary>
        /// The Type of the page
        /// </summary>
        public Type ViewModelType { get; }

        /// <summary>
        /// Create a new PageItemViewmodel
        /// </summary>
        /// <param name="pageViewModelType">The Type of the Pages Viewmodel</param>
        public PageItemViewModel(Type pageViewModelType)
        {
            // Stored without validation; the property has no setter, so an item's page type never
            // changes after construction.
            ViewModelType = pageViewModelType;
        }
    }
}
