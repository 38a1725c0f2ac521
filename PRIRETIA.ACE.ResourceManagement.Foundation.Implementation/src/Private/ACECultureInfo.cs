using System.Globalization;

namespace PRIRETIA.ACE.CLI.Foundation
{
    /// <summary>
    /// The UI culture of the control panel. Its Name may be neutral ("en") so that every culture's
    /// resources apply, while TextsCultureName names the culture table of the texts ("en-US").
    /// </summary>
    public class ACECultureInfo : CultureInfo
    {
        public ACECultureInfo(string name, string textsCultureName)
            : base(name)
        {
            TextsCultureName = textsCultureName;
        }

        public string TextsCultureName { get; }
    }
}
