using Tormebex.Core.Helpers;
using Tormebex.Core.Services;
using Tormebex.Core.Stores;
using Tormebex.Core.ViewModels.Dialogs;
using Tormebex.Core.ViewModels.Widgets;
using Tormebex.Core.ViewModels.Windows;
using Tormebex.Protocol;
using Tormebex.Protocol.Data.LeakTest;
using Tormebex.Protocol.Commands.Requests;
using Tormebex.Protocol.Commands.Responses;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;

namespace Tormebex.Core.ViewModels.Pages;

public partial class LeakTestRecipesPageViewModel : PageViewModel
{
    public ObservableCollection<LeakTestRecipeViewModel> LeakTestRecipes { get; set; }

    [ObservableProperty]
    private bool _isLoadingLeakTestRecipes;

    [ObservableProperty]
    private bool _isUpdatingLeakTestRecipesView;
    
    [ObservableProperty]
    private LeakTestRecipeViewModel _selectedLeakTestRecipe;

    private readonly IDialogManager<CommunicationWindowViewModel> _dialogManager;
    private readonly CommunicationHelper _communicationHelper;

    private readonly UnselectLeakTestRecipeDialogViewModel _unselectLeakTestRecipeDialogViewModel;
    private readonly ClearAllLeakTestRecipesDialogViewModel _clearAllLeakTestRecipesDialogViewModel;

    public LeakTestRecipesPageViewModel(
        IDialogManager<CommunicationWindowViewModel> dialogManager,
        CommunicationHelper communicationHelper,
        CommunicationStore communicationStore,
        UnselectLeakTestRecipeDialogViewModel unselectLeakTestRecipeDialogViewModel,
        ClearAllLeakTestRecipesDialogViewModel clearAllLeakTestRecipesDialogViewModel)
    {
        _dialogManager = dialogManager;
        _communicationHelper = communicationHelper;
        _unselectLeakTestRecipeDialogViewModel = unselectLeakTestRecipeDialogViewModel;
        _clearAllLeakTestRecipesDialogViewModel = clearAllLeakTestRecipesDialogViewModel;
        
        // Create the collection view model.
        LeakTestRecipes = new ObservableCollection<LeakTestRecipeViewModel>();
        // One slot per recipe the connected model holds; recipe numbers run from 1 and slot index
        // is number minus one, so recipe 3 lives at index 2.
        var numberOfRecipes = communicationStore.ModelInfo?.LeakTestInfo.MaximumNumberOfRecipes
            ?? LeakTestRecipe.DefaultMaximumNumberOfRecipes;
        for (var recipeNumber = 1; recipeNumber <= numberOfRecipes; recipeNumber++)
        {
            // Each slot starts with an empty recipe so the list shows every row before the device
            // answers.
            LeakTestRecipes.Add(new LeakTestRecipeViewModel(recipeNumber, new LeakTestRecipe(), communicationHelper));
            // Every slot reports a selection change here, which rereads all the recipes because
            // selecting one can change the state of the others.
            LeakTestRecipes.ElementAt(recipeNumber - 1).SelectionChanged += OnSelectionChangedAsync;
        }
    }

    protected override async Task PageLoaded()
    {
        await LoadLeakTestRecipes();
    }

    /// <summary>
    /// Load the current set of leak test recipes in the machine.
    /// </summary>
    private async Task LoadLeakTestRecipes()
    {
        // The flag is raised before the delay so the loading indicator shows even when the device
        // answers at once.
        IsLoadingLeakTestRecipes = true;
        await Task.Delay(LoadingDefaultDelayMs);
        await UpdateLeakTestRecipeCollection();
        IsLoadingLeakTestRecipes = false;
    }

    /// <summary>
    /// Event handler called upon the change of the selected leak test recipe.
    /// </summary>
    private async void OnSelectionChangedAsync(object? sender, EventArgs e)
    {
        // A separate flag from the page load, so the view can tell a refresh after a selection
        // change apart from a full load.
        IsUpdatingLeakTestRecipesView = true;
        await Task.Delay(LoadingDefaultDelayMs);
        await UpdateLeakTestRecipeCollection();
        IsUpdatingLeakTestRecipesView = false;
    }

    /// <summary>
    /// Update the leak test recipe collection.
    /// </summary>
    private async Task UpdateLeakTestRecipeCollection()
    {
        // Recipes are read one at a time in order, so each request completes before the next is
        // sent over the link.
        for (var recipeNumber = 1; recipeNumber <= LeakTestRecipes.Count; recipeNumber++)
        {
            var recipe = await SendAndParseReadLeakTestRecipeCmd(recipeNumber);
            // A failed read leaves that slot showing its previous contents, and the loop goes on
            // with the remaining recipes.
            if (recipe == null)
            {
                continue;
            }
            
            // Update the UI with the recipe
            LeakTestRecipes.ElementAt(recipeNumber - 1).Update(recipeNumber, recipe);
        }
    }
    
    /// <summary>
    /// Send and parse a read leak test recipe command.
    /// </summary>
    /// <param name="recipeNumber">the recipe number to read</param>
    /// <returns>the leak test recipe.</returns>
    private async Task<LeakTestRecipe?> SendAndParseReadLeakTestRecipeCmd(int recipeNumber)
    {
        // The byte cast holds because recipe numbers here stay within the model's few slots.
        var receivedCommand = await _communicationHelper.TrySendAsync(
            new ReadLeakTestRecipeRequest((byte)recipeNumber));
        // A null result means nothing usable came back from the send; callers treat null from this
        // method as "recipe not available".
        if (receivedCommand == null)
        {
            return null;
        }
        
        // Parse the command.
        var (response, responseCode) = 
            _communicationHelper.TryParseResponse<ReadLeakTestRecipeResponse>(receivedCommand);
        // A frame that does not parse as this response type is treated the same as no answer.
        if (response == null)
        {
            return null;
        }

        // Check the received status.
        if (responseCode != ResponseCode.Success)
        {
            return null;
        }

        return response.Recipe;
    }
    
    /// <summary>
    /// Try to open the unselect leak test recipe dialog.
    /// </summary>
    [RelayCommand]
    private async Task OpenUnselectLeakTestRecipeDialog()
    {
        var result = await _dialogManager.ShowDialogAndWaitResult<bool>(
            _unselectLeakTestRecipeDialogViewModel);
        // The dialog result is a nullable bool; closing it without confirming gives false or null
        // and nothing is sent.
        if (result == true)
        {
            await UnselectLeakTestRecipe();
        }
    }

    /// <summary>
    /// Unselect the leak test recipe.
    /// </summary>
    private async Task UnselectLeakTestRecipe()
    {
        IsLoadingLeakTestRecipes = true;
        await Task.Delay(LoadingDefaultDelayMs);
        // The result is ignored; the list is reloaded either way so the screen matches what the
        // device actually holds.
        await SendAndParseUnselectTestRecipesCmd();
        // LoadLeakTestRecipes clears the loading flag itself, and the line after it clears it
        // again.
        await LoadLeakTestRecipes();
        IsLoadingLeakTestRecipes = false;
    }
    
    /// <summary>
    /// Send and parse a unselect leak test recipes command.
    /// </summary>
    /// <returns>the success.</returns>
    private async Task<bool> SendAndParseUnselectTestRecipesCmd()
    {
        var receivedCommand = await _communicationHelper.TrySendAsync( new UnselectLeakTestRecipeRequest());
        if (receivedCommand == null)
        {
            return false;
        }

        // Parse the command.
        var (response, responseCode) = 
            _communicationHelper.TryParseResponse<UnselectLeakTestRecipeResponse>(receivedCommand);
        if (response == null)
        {
            return false;
        }

        // Check the received status.
        if (responseCode != ResponseCode.Success)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    ///  Try to open the clear all leak test recipes dialog.
    /// </summary>
    [RelayCommand]
    private async Task OpenClearAllLeakTestRecipesDialog()
    {
        var result = await _dialogManager.ShowDialogAndWaitResult<bool>(
            _clearAllLeakTestRecipesDialogViewModel);
        if (result == true)
        {
            // Runs only after the user has confirmed in the dialog.
            await ClearLeakTestRecipes();
        }
    }

    /// <summary>
    /// Clear all the leak test recipes.
    /// </summary>
    private async Task ClearLeakTestRecipes()
    {
        IsLoadingLeakTestRecipes = true;
        await Task.Delay(LoadingDefaultDelayMs);
        // As with unselect, success is not checked; the reload that follows shows the real
        // outcome.
        await SendAndParseClearAllLeakTestRecipesCmd();
        await LoadLeakTestRecipes();
        IsLoadingLeakTestRecipes = false;
    }
    
    /// <summary>
    /// Send and parse a clear all leak test recipes command.
    /// </summary>
    /// <returns>the success.</returns>
    private async Task<bool> SendAndParseClearAllLeakTestRecipesCmd()
    {
        var receivedCommand = await _communicationHelper.TrySendAsync(new ClearAllLeakTestRecipesRequest());
        if (receivedCommand == null)
        {
            return false;
        }

        // Parse the command.
        var (response, responseCode) = 
            _communicationHelper.TryParseResponse<ClearAllLeakTestRecipesResponse>(receivedCommand);
        if (response == null)
        {
            return false;
        }

        // Check the received status.
        if (responseCode != ResponseCode.Success)
        {
            return false;
        }

        return true;
    }
}
