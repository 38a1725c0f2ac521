using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Media;

namespace PRIRETIA.ACE.ResourceManagement.Foundation.Private
{
    /// <summary>
    /// Localized strings and pictures for the user interface objects of type T.
    /// </summary>
    public interface IResourceManager<T>
    {
        /// <summary>Applies the texts of the UI culture and the configured pictures to obj and its children.</summary>
        void ApplyResources(T obj);

        /// <summary>A copy of the registered picture, or null for an unknown name.</summary>
        Image GetImage(string name);

        ImageSource GetImageSource(Uri uri);

        string GetLocalizedString(T obj, string key);

        ILocalizedStrings GetLocalizedStrings(T obj);
    }

    /// <summary>
    /// The localized strings of one type.
    /// </summary>
    public interface ILocalizedStrings
    {
        /// <summary>The string of the key, or null when there is none.</summary>
        string GetString(string key);
    }

    /// <summary>
    /// A type's resx strings, each replaced by the culture table's where the table has it.
    /// </summary>
    public sealed class LocalizedStrings : ILocalizedStrings
    {
        private readonly Dictionary<string, string> CultureStrings_;
        private readonly ComponentResourceManager DefaultStrings_;

        public LocalizedStrings(Dictionary<string, string> cultureStrings, ComponentResourceManager defaultStrings)
        {
            CultureStrings_ = cultureStrings;
            DefaultStrings_ = defaultStrings;
        }

        public LocalizedStrings(ComponentResourceManager defaultStrings)
            : this(null, defaultStrings)
        {
        }

        public string GetString(string key)
        {
            string value;
            if (CultureStrings_ != null && CultureStrings_.TryGetValue(key, out value))
            {
                return value;
            }
            return DefaultStrings_.GetString(key);
        }
    }
}
