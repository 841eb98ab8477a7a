using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("View.WhatsNew.Tests")]
[assembly: InternalsVisibleTo("DynamicProxyGenAssembly2")]
// For moq

#if NIGHTLY_BUILD
[assembly: InternalsVisibleTo("Views.WhatsNew.Nightly.Tests")]
#endif

namespace DeepL.Views.WhatsNew {
    internal class AssemblyInfo {
    }
}
