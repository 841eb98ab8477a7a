/*
 * Window for the what's-new content; the constructor binds the view model and sends the opened
 * statistic, so one statistic is sent per window created.
 */
using System.Windows;
using DeepL.ViewModels.WhatsNew;

namespace DeepL.Views.WhatsNew {
    
    public partial class WhatsNewView : Window {
        public WhatsNewView(IWhatsNewViewModel viewModel) {
            InitializeComponent();
            DataContext = viewModel;
            viewModel.SendOpenedStatistic();
        }

        private void CloseWindow(object sender, RoutedEventArgs e) {
            Close();
        }
    }
}
