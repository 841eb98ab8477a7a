/*
 * Contract that lets callers show the What's new dialog with one parameterless call.
 */
namespace DeepL.ViewModels.WhatsNew.Display {
    public interface IDisplayWhatsNewView {
        void Show();
    }
}
