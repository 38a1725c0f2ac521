// Stand-in for WPF's PresentationCore, which Mono has not: the image type that the resource
// manager's interface returns. WPF's images are not drawn here.
using System.Reflection;

[assembly: AssemblyVersion("4.0.0.0")]

namespace System.Windows.Media
{
    public abstract class ImageSource
    {
    }
}
