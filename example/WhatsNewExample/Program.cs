/*
 * Runs a small WPF host for the What's new dialog. Autofac builds the library's types together
 * with two host implementations, and the resolved display service is shown each time the window's
 * button is clicked. Run keeps the message loop going until that window closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Autofac;
using DeepL.ViewModels.WhatsNew;
using DeepL.ViewModels.WhatsNew.Display;
using DeepL.Views.Helper;
using DeepL.Views.WhatsNew;

namespace WhatsNewExample {
    // A host: Autofac wires the library and supplies both factories.
    public static class Program {
        [STAThread]
        public static void Main() {
            var builder = new ContainerBuilder();
            builder.RegisterAssemblyTypes(typeof(WhatsNewView).Assembly).AsSelf().AsImplementedInterfaces();
            // Autofac makes the last registration the default, so these two win for their
            // interfaces over anything the assembly scan found.
            builder.RegisterType<ViewModel>().As<IWhatsNewViewModel>();
            builder.RegisterType<ActiveWindow>().As<ICurrentActiveWindow>();
            // First, so the Application counts the main window too.
            var app = new Application();
            var display = builder.Build().Resolve<IDisplayWhatsNewView>();
            var button = new Button { Content = "What's new", Margin = new Thickness(32) };
            button.Click += (sender, e) => display.Show();
            var window = new Window { Title = "Example", SizeToContent = SizeToContent.WidthAndHeight, Content = button };
            app.Run(window);
        }
    }

    internal class ViewModel : IWhatsNewViewModel {
        public void SendOpenedStatistic() {
            Console.WriteLine("What's new opened");
        }
    }

    internal class ActiveWindow : ICurrentActiveWindow {
        public Window GetCurrentActiveWindow() {
            // This is the first window created in this Application, the example window.
            return Application.Current.MainWindow;
        }
    }
}
