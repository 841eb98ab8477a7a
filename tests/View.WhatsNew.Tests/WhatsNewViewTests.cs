/*
 * Tests the dialog with real WPF windows, running each test body on a fresh STA thread and
 * rethrowing any failure. One test gives the display service mocks and a view factory that records
 * and closes each view. The other opens a view and fires one of its three dismiss controls per
 * case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DeepL.ViewModels.WhatsNew;
using DeepL.Views.Helper;
using DeepL.Views.WhatsNew;
using Moq;
using Xunit;

namespace View.WhatsNew.Tests {
    public class WhatsNewViewTests {
        [Fact]
        public void ShowOpensAFreshDialogOwnedByTheActiveWindowEachCall() {
            RunOnSta(() => {
                var owner = new Window();
                owner.Show();
                var activeWindow = new Mock<ICurrentActiveWindow>();
                activeWindow.Setup(a => a.GetCurrentActiveWindow()).Returns(owner);
                var owners = new List<Window>();
                var views = new List<WhatsNewView>();
                // The arguments are the active-window source, a view-model factory that returns a
                // new mock on each call, and a view factory that records each view it builds.
                var display = new DisplayWhatsNewView(activeWindow.Object, () => new Mock<IWhatsNewViewModel>().Object, viewModel => {
                    var view = new WhatsNewView(viewModel);
                    views.Add(view);
                    // Closing from Loaded lets ShowDialog return.
                    view.Loaded += (sender, e) => {
                        owners.Add(view.Owner);
                        view.Close();
                    };
                    return view;
                });

                display.Show();
                display.Show();

                // Both Show calls must have opened a dialog owned by the window that the lookup
                // returned.
                Assert.Equal(new[] { owner, owner }, owners);
                // Distinct DataContexts prove that each call got its own view model from the
                // factory.
                Assert.NotSame(views[0].DataContext, views[1].DataContext);
                foreach (var view in views) {
                    Mock.Get((IWhatsNewViewModel)view.DataContext).Verify(v => v.SendOpenedStatistic(), Times.Once());
                }
            });
        }

        [Theory]
        [InlineData(0)] // X
        [InlineData(1)] // Got it
        [InlineData(2)] // Close
        public void EachDismissControlClosesTheDialog(int row) {
            RunOnSta(() => {
                var view = new WhatsNewView(new Mock<IWhatsNewViewModel>().Object);
                var closed = false;
                view.Closed += (sender, e) => closed = true;
                view.Show();

                // Rows follow the InlineData labels. A Button gets a Click; anything else must be
                // a TextBlock with exactly one Hyperlink, or the cast or Single throws.
                var control = ((Grid)view.Content).Children[row];
                if (control is Button button) {
                    button.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
                } else {
                    var link = ((TextBlock)control).Inlines.OfType<Hyperlink>().Single();
                    link.RaiseEvent(new RoutedEventArgs(Hyperlink.ClickEvent));
                }

                Assert.True(closed);
            });
        }

        // WPF needs an STA thread; xunit 2 runs tests on MTA.
        private static void RunOnSta(Action body) {
            Exception error = null;
            var thread = new Thread(() => {
                try {
                    body();
                } catch (Exception e) {
                    // An exception that escaped this thread would end the process instead of
                    // failing the test.
                    error = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) {
                // Rethrows on the test thread with the original stack trace, so xunit reports the
                // real failure.
                ExceptionDispatchInfo.Throw(error);
            }
        }
    }
}
