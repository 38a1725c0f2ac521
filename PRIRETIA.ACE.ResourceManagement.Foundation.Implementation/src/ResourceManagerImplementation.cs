/*
 * Applies localization to a Windows Forms control tree through CommonImpl. ApplyResources gets the
 * culture dictionary for the control's type and walks the control and its children. Along the way
 * it sets Text from '<Name>.Text' keys, swaps in registered picture images and records the keys it
 * applied. Any dictionary keys left over are then matched by reflection to a field and property of
 * the root control.
 */
using PRIRETIA.ACE.ResourceManagement.Foundation.Private;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using PRIRETIA.ACE.LOG.Foundation;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Media;

namespace PRIRETIA.ACE.ResourceManagement.Foundation.Implementation
{
    /// <summary>
    /// Implementation of IResourceManager
    /// Applies localized string and picture resources to Windows Forms controls
    /// </summary>
    public sealed class ResourceManagerImplementation : IResourceManager<Control>
    {
        /// <summary>
        /// Culture and picture data come from the CommonResources singleton, so every instance sees
        /// the same dictionaries.
        /// </summary>
        private CommonImpl commonImpl = new CommonImpl();

        public void ApplyResources(Control obj)
        {
            // Null when the UI culture is en-US or the type has no entry; pictures are still
            // applied, but texts and the leftover pass are skipped.
            Dictionary <string, string> typeDictionary = commonImpl.FindTypeDictionary(obj);
            // Only keys present in typeDictionary are added here, so equal counts mean every key
            // was applied to some control's Text.
            Dictionary <string, string> localizedTexts = new Dictionary<string, string>();

            // Apply resources to controls
            ApplyResourcesToControl(obj, typeDictionary, localizedTexts);

            // Apply localizable strings which were not applied to a control's Text
            if (localizedTexts != null && typeDictionary != null &&  localizedTexts.Keys.Count != typeDictionary.Keys.Count)
            {
                // Example: with keys 'btnOk.Text' and '$this.Text', only the first matches a
                // control name, counts are 1 and 2, so this pass sets the root Text.
                LocalizeNotControlElements(obj, typeDictionary, localizedTexts);
            }
        }

        /// <summary>
        /// A copy of the registered image, or null if the name is unknown or no pictures were
        /// registered.
        /// </summary>
        public Image GetImage(string name)
        {
            return commonImpl.GetImage(name);
        }

        /// <summary>
        /// Gets an image as an ImageSource
        /// Forces image loading to occur within this threadcontext, preventing multi-threading issues
        /// if any previous preloading took place in another threadcontext
        /// </summary>
        public ImageSource GetImageSource(System.Uri uri)
        {
            return commonImpl.GetImageSource(uri);
        }
        
        public string GetLocalizedString(Control obj, String key)
        {
            // The resx default, replaced by the culture dictionary entry when one exists.
            return commonImpl.GetLocalizedString(obj, key);
        }

        public ILocalizedStrings GetLocalizedStrings(Control obj)
        {
            return commonImpl.GetLocalizedStrings(obj);
        }

        private void LocalizeNotControlElements(Control obj, Dictionary<String, String> typeDictionary, Dictionary<string, String> localizedTexts)
        {
            Type type = obj.GetType();
            foreach (String key in typeDictionary.Keys)
            {
                if (!localizedTexts.ContainsKey(key))
                {
                    // The root control's keys use the '$this' prefix, which the Name-based lookup
                    // never builds.
                    if (key == "$this.Text")
                    {
                        obj.Text = typeDictionary[key];
                    }
                    else
                    {
                        bool fieldFound = false;
                        // find corresponding property
                        int index = key.LastIndexOf(".");
                        // Example: 'colName.HeaderText' splits at the last dot into field
                        // 'colName' and property 'HeaderText'; a key without a dot is only logged.
                        if (index != -1)
                        {
                            string objStr = key.Substring(0, index);
                            string propStr = key.Substring(index + 1);
                            // Non-public fields are included, as designer fields such as
                            // StringHolder's are private.
                            FieldInfo fi = type.GetField(objStr, BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
                            if (fi != null)
                            {
                                Object fiObject = fi.GetValue(obj);
                                if (fiObject != null)
                                {
                                    PropertyInfo propInfo = fiObject.GetType().GetProperty(propStr, BindingFlags.Instance | BindingFlags.Public);
                                    if (propInfo != null)
                                    {
                                        try
                                        {
                                            // A property that is not a string makes SetValue
                                            // throw, which is logged and leaves fieldFound false.
                                            propInfo.SetValue(fiObject, typeDictionary[key], null);
                                            fieldFound = true;
                                        }
                                        catch (Exception ex)
                                        {
                                            LogMessages.Exception(ex);
                                        }
                                    }
                                }
                            }
                        }
                        if (!fieldFound)
                        {
                            LogMessages.LogError(string.Format("Failed to find corresponnding element for type {0} key {1}", type.FullName, key));
                        }
                    }
                }
            }

        }

        private void ApplyResourcesToControl(Control obj, Dictionary<String, String> typeDictionary, Dictionary<string, String> localizedTexts)
        {
            // apply resources
            if (typeDictionary != null && localizedTexts != null)
            {
                // The key is built from Name, so controls sharing a Name get the same text and
                // record one key.
                String keyName = obj.Name + ".Text"; // this pattern not true for anything beyond controls..other pattern is [obj].[field].[property] like Image.Header
                if (typeDictionary.ContainsKey(keyName))
                {
                    obj.Text = typeDictionary[keyName];
                    localizedTexts[keyName] = null; // we just need the key in the dictionary to indicate we covered that
                }
            }

            // Matched by control Name against the names listed in picture tags, such as
            // 'DashboardBanner'.
            if (obj != null && obj is PictureBox && commonImpl.PictureDictionary != null && commonImpl.PictureDictionary.ContainsKey(obj.Name))
            {
                PictureBox pict = obj as PictureBox;
                // Each control gets its own clone, leaving the shared dictionary image untouched.
                pict.Image = commonImpl.PictureDictionary[pict.Name].pictureBox.Image.Clone() as Image;
            }

            // recursively call for children
            foreach (Control child in obj.Controls)
            {
                this.ApplyResourcesToControl(child, typeDictionary, localizedTexts);
            }
        }
    }
}
