/*
 * Shows the what's-new window as a modal dialog; each Show call builds a fresh view model and
 * window from the injected factories, so no state carries over between calls.
 */
using System;
using DeepL.ViewModels.WhatsNew;
using DeepL.ViewModels.WhatsNew.Display;
using DeepL.Views.Helper;

namespace DeepL.Views.WhatsNew {
    internal class DisplayWhatsNewView : IDisplayWhatsNewView {
        private readonly ICurrentActiveWindow currentActiveWindow;
        private readonly Func<IWhatsNewViewModel> viewModelFactory;
        private readonly Func<IWhatsNewViewModel, WhatsNewView> viewFactory;

        public DisplayWhatsNewView(
            ICurrentActiveWindow currentActiveWindow,
            Func<IWhatsNewViewModel> viewModelFactory,
            Func<IWhatsNewViewModel, WhatsNewView> viewFactory
        ) {
            this.currentActiveWindow = currentActiveWindow;
            this.viewModelFactory = viewModelFactory;
            this.viewFactory = viewFactory;
        }

        public void Show() {
            var viewModel = viewModelFactory();
            var view = viewFactory(viewModel);
            // The owner is looked up on each call rather than stored, so the dialog attaches to
            // whichever window is active when Show runs.
            view.Owner = currentActiveWindow.GetCurrentActiveWindow();
            view.ShowDialog();
        }
    }
}
