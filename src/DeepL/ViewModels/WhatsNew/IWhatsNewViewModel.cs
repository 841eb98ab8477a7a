/*
 * Contract for the dialog's view model; the dialog calls its one member once per opening.
 */
namespace DeepL.ViewModels.WhatsNew {
    public interface IWhatsNewViewModel {
        void SendOpenedStatistic();
    }
}
