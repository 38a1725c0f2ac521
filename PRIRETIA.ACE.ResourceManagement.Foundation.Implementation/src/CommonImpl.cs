using PRIRETIA.ACE.CLI.Component.Runtime.Shared;
using PRIRETIA.ACE.CLI.Foundation;
using PRIRETIA.ACE.LOG.Foundation;
using PRIRETIA.ACE.LOG.Foundation.Private;
using PRIRETIA.ACE.ResourceManagement.Foundation.Private;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media;

namespace PRIRETIA.ACE.ResourceManagement.Foundation.Implementation
{
    /// <summary>
    /// Shared implementation used by the resource managers
    /// Loads localized strings from culture dictionaries and pictures from the picture dictionary
    /// </summary>
    class CommonImpl
    {
        #region Access to CommonResources singleton instance

        /// <summary>
        /// Both properties read the process-wide CommonResources singleton, so every CommonImpl
        /// instance sees the same data.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> CultureDictionary
        {
            get
            {
                return CommonResources_.CultureDictionary;
            }
        }

        public Dictionary<string, PictureBoxInfo> PictureDictionary
        {
            get
            {
                return CommonResources_.PictureDictionary;
            }
        }

        #endregion

        /// <summary>
        /// Returns the translated texts for obj's type. Null when the UI culture is en-US, no table
        /// exists for the type, or a load failed. Failures are logged, not thrown.
        /// </summary>
        public Dictionary<string, string> FindTypeDictionary(object obj)
        {
            if (obj == null)
            {
                LogMessages.ReportNullObjectAndThrowException("obj");
            }

            Dictionary<string, string> typeDictionary = null;
            // multiple threads can enter from any entry point
            // there is only one instance of CommonImpl thus we must serialize through a lock
            lock (_SynchObj)
            {
                try
                {
                    // This read may reload the table from disk when the calling thread's UI
                    // culture differs from the last loaded one. A load error lands in the catch
                    // below.
                    Dictionary<string, Dictionary<string, string>> cultureDictionary = CommonResources_.CultureDictionary;
                    if (cultureDictionary != null) // aka, if not en-US, then load
                    {
                        Type type = obj.GetType();
                        String assemblyName = type.Assembly.GetName().Name; // the assembly name
                        // Example: type Foo in namespace A.B of assembly Asm gives the key
                        // Asm.A.B.Foo. A type with no namespace gives Asm..Foo.
                        String keyName = assemblyName + "." + type.Namespace + "." + type.Name; // assumes dual-key: namespace and class
                        if (cultureDictionary.ContainsKey(keyName)) // if a culture-based key exists for this type name
                        {
                            typeDictionary = cultureDictionary[keyName]; // if not, it uses the defaults from the resx via ComponentResourceManager
                        }
                        else
                        {
                            LogMessages.LogError("No localization info found for " + keyName);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogMessages.Exception(ex);
                }

                return typeDictionary;
            }
        }

        /// <summary>
        /// Resolution order: the resx value of obj's type through ComponentResourceManager,
        /// replaced by the culture table entry when one exists. Null when neither has the key or an
        /// exception was caught.
        /// </summary>
        public String GetLocalizedString(object obj, String key)
        {
            if (obj == null)
            {
                LogMessages.ReportNullArgumentAndThrowException("obj");
            }

            if (key == null)
            {
                LogMessages.ReportNullArgumentAndThrowException("key");
            }

            String localizedString = null;

            // multiple threads can enter from any entry point
            // there is only one instance of CommonImpl thus we must serialize through a lock
            lock (_SynchObj)
            {
                try
                {
                    Type type = obj.GetType();
                    var defaultStrings = new ComponentResourceManager(type);
                    // GetString uses the thread's current UI culture and gives null for a key
                    // missing from the resx.
                    localizedString = defaultStrings.GetString(key);

                    Dictionary<string, Dictionary<string, string>> cultureDictionary = CommonResources_.CultureDictionary;
                    if (cultureDictionary != null) // aka, if not en-US, then load
                    {
                        String keyName = type.Assembly.GetName().Name + "." + type.Namespace + "." + type.Name; // assumes dual-key: namespace and class
                        if (cultureDictionary.ContainsKey(keyName)) // if a culture-based key exists for this type name
                        {
                            Dictionary<string, string> typeDictionary = cultureDictionary[keyName];
                            if (typeDictionary.ContainsKey(key)) // and an element in that type exists...
                            {
                                localizedString = typeDictionary[key]; // if not, it uses the defaults from the resx via ComponentResourceManager
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogMessages.Exception(ex);
                }
            }

            return localizedString;
        }

        /// <summary>
        /// Always wraps the resx defaults, adding the culture table only when one exists for the
        /// type. Null only when an exception was caught.
        /// </summary>
        public ILocalizedStrings GetLocalizedStrings(object obj)
        {
            if (obj == null)
            {
                LogMessages.ReportNullArgumentAndThrowException("obj");
            }

            ILocalizedStrings localizedStrings = null;

            // multiple threads can enter from any entry point
            // there is only one instance of CommonImpl thus we must serialize through a lock
            lock (_SynchObj)
            {
                try
                {
                    Type type = obj.GetType();
                    var defaultStrings = new ComponentResourceManager(type);

                    Dictionary<string, Dictionary<string, string>> cultureDictionary = CommonResources_.CultureDictionary;
                    if (cultureDictionary != null) // aka, if not en-US, then load
                    {
                        String keyName = type.Assembly.GetName().Name + "." + type.Namespace + "." + type.Name; // assumes dual-key: namespace and class
                        if (cultureDictionary.ContainsKey(keyName)) // if a culture-based key exists for this type name
                        {
                            localizedStrings = new LocalizedStrings(cultureDictionary[keyName], defaultStrings);
                        }
                        else
                        {
                            localizedStrings = new LocalizedStrings(defaultStrings);
                        }
                    }
                    else
                    {
                        localizedStrings = new LocalizedStrings(defaultStrings);
                    }
                }
                catch (Exception ex)
                {
                    LogMessages.Exception(ex);
                }
            }

            return localizedStrings;
        }
        
        /// <summary>
        /// Gets a copy of the named image from the picture dictionary
        /// Named images are registered through the name tags of picture boxes (StringHolder and branding pictures)
        /// </summary>
        public Image GetImage(string name)
        {
            if (name == null)
            {
                LogMessages.ReportNullArgumentAndThrowException("name");
            }

            Image image = null;
            PictureBoxInfo pictureInfo = null;
            // Null when no picture was registered at load time or the name is unknown.
            if (CommonResources_.PictureDictionary != null && CommonResources_.PictureDictionary.TryGetValue(name, out pictureInfo))
            {
                // Cloned so callers can dispose or change the image without touching the shared
                // picture box, which serves every later request. One thread clones it at a time.
                lock (_SynchObj)
                {
                    image = pictureInfo.pictureBox.Image.Clone() as Image;
                }
            }
            return image;
        }

        /// <summary>
        /// Gets an image as an ImageSource
        /// Forces image loading to occur within this threadcontext, preventing multi-threading issues
        /// if any previous preloading took place in another threadcontext
        /// </summary>
        public ImageSource GetImageSource(System.Uri uri)
        {
            Boolean loadNoImageUri = false;

            try
            {
                // Probes the resource first. A missing pack resource throws or gives null, and
                // both paths switch to the placeholder image.
                var imageTestStream = System.Windows.Application.GetResourceStream(uri);
                loadNoImageUri = (imageTestStream == null); // make sure not referencing a null stream
                if (!loadNoImageUri)
                {
                    imageTestStream.Stream.Dispose();
                }
            }
            catch (Exception ex)
            {
                loadNoImageUri = true;
                LogMessages.Exception(ex);
            }

            if (loadNoImageUri)
            {
                uri = new Uri("pack://application:,,,/ResourceManagement.Foundation.Implementation;component/ImageResources/NoImageDefined.png"); // set this to a known missing image, which will be an X
            }

            // Built fresh per call on the calling thread, because WPF image objects are bound to
            // the thread that created them unless frozen.
            var bitmapImage = new System.Windows.Media.Imaging.BitmapImage();
            bitmapImage.BeginInit();
            bitmapImage.UriSource = uri; // load as a uri to override the uri (ext or other assembly)
            bitmapImage.EndInit();
            return bitmapImage;
        }

        #region Private data

        private object _SynchObj = new object();
        /// <summary>
        /// Field initializer. The first CommonImpl built creates the singleton, which creates
        /// StringHolder and queries Runtime for the picture dictionary.
        /// </summary>
        private CommonResources CommonResources_ = CommonResources.Instance;

        #endregion

        #region Private Classes

        /// <summary>
        /// Singleton pattern - has all loaded resources <seealso cref="CommonImpl"/>
        /// </summary>
        class CommonResources
        {
            #region Private data
            /// <summary>
            /// Static state shared through the singleton. CurrentCulture_ holds the name of the
            /// loaded table: en-US when resx texts are used, empty after a failed load.
            /// </summary>
            static private CommonResources instance_;
            static Dictionary<string, Dictionary<string, string>> CultureDictionary_;
            static PictureDictionary PictureDictionary_;
            static String CurrentCulture_;

            #endregion

            #region Properties

            /// <summary>
            /// CommonResources singleton property
            /// </summary>
            /// <value>returns single instance of CultureResources</value>
            public static CommonResources Instance
            {
                get
                {
                    // The first access builds the instance inside staticLock, including the
                    // picture dictionary. A throw there leaves instance_ null, so the next access
                    // tries again.
                    lock (staticLock)
                    {
                        if (instance_ == null)
                        {
                            instance_ = new CommonResources();
                        }
                        return instance_;
                    }
                }
            }

            /// <summary>
            /// Gets culture dictionary
            /// </summary>
            /// <value>Culture dictionary</value>
            public Dictionary<string, Dictionary<string, string>> CultureDictionary
            {
                get
                {
                    // The calling thread's UI culture is checked on every read, so threads with
                    // different cultures switch the shared table back and forth.
                    LoadCultureDictionaryIfNeeded();
                    return CultureDictionary_;
                }
            }

            /// <summary>
            /// Gets image dictionary
            /// </summary>
            /// <value>Picture dictionary</value>
            public Dictionary<string, PictureBoxInfo> PictureDictionary
            {
                get
                {
                    // Null when no picture ended up registered.
                    return PictureDictionary_.Dict;
                }
            }

            #endregion

            #region CTOR

            /// <summary>
            /// Constructor - private to support singleton pattern
            /// </summary>
            private CommonResources()
            {
                // The picture dictionary is built once here and is not rebuilt when the culture
                // changes.
                PictureDictionary_ = new PictureDictionary();
            }

            #endregion

            #region Private

            /// <summary>
            /// Loads culture dictionary eigher on creation time or when a culture change is detected
            /// </summary>
            private bool LoadCultureDictionaryIfNeeded()
            {
                bool status = true;

                CultureInfo currentCulture = Thread.CurrentThread.CurrentUICulture;
                if (currentCulture == null)
                {
                    // With no culture available, the previous table stays in place.
                    LogMessages.ReportNullObject("currentCulture");
                }
                else
                {
                    String currentCultureName = currentCulture.Name;

                    if (currentCulture is ACECultureInfo) //overridden here since Name is 'en' to make every culture-specific resource take...which we don't want for English localizable resources, which are based on 'en-US'
                    {
                        currentCultureName = (currentCulture as ACECultureInfo).TextsCultureName;
                    }

                    if (currentCultureName != "en-US") //if not English, load the culture from an alternate source (not dependent on ResourceManager)
                    {
                        // Reloads only when the name changes. After a failed load the stored name
                        // is empty, so every later read repeats the path lookup and file check.
                        if (CurrentCulture_ != currentCultureName)
                        {
                            // culture has changed or dictionary not loaded yet
                            if (!LoadCultureDictionary(currentCultureName))
                            {
                                status = false;
                            }
                        }
                        // else no need to reload dictionary
                    }
                    else
                    {
                        // A null table means resx defaults. False here reports that no table is in
                        // use, not a failure.
                        CultureDictionary_ = null;
                        CurrentCulture_ = currentCultureName;

                        status = false;
                    }
                }

                return status;
            }

            /// <summary>
            /// Loads culture dictionaries based on the specified culture name
            /// </summary>
            private bool LoadCultureDictionary(string cultureName)
            {
                String filename = GetCultureDictionaryPath(cultureName);
                bool status = false;

                // Cleared before loading, so a missing file or a deserialization error never
                // leaves the previous culture's table in use.
                CultureDictionary_ = null;
                CurrentCulture_ = "";

                if (filename != null)
                {
                    if (File.Exists(filename))
                    {
                        IFormatter formatter = new BinaryFormatter();
                        // The binder rejects any type outside the shape of a culture table. A
                        // rejection throws out of Deserialize and out of this method.
                        formatter.Binder = new CultureDictionaryBinder();
                        using
                        (
                            Stream stream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read)
                        )
                        {
                            // A root of another type gives null here, yet the culture name is
                            // still recorded, so it is not reloaded until the culture changes.
                            CultureDictionary_ = formatter.Deserialize(stream) as Dictionary<string, Dictionary<string, string>>;
                            CurrentCulture_ = cultureName;

                            status = true;
                        }
                    }
                    else
                    {
                        LogMessages.LogError("No culture dictionary found " + filename);
                    }
                }
                return status;
            }

            /// <summary>
            /// Gets the location of the specified language and culture
            /// </summary>
            /// <param name="cultureName">Culture name to use to look up localization</param>
            /// <returns>Resources file location</returns>
            private string GetCultureDictionaryPath(string cultureName)
            {
                string textResourcePath = null;
                PackageInfo package = PRIRETIA.ACE.LOG.Foundation.Private.Settings.ReadPackage(Core_Static);
                if (package.Location != null && package.Location != string.Empty)
                {
                    textResourcePath = Path.Combine(package.Location, @"All\{0}\{1}\Texts.{2}.bin");
                    // Example: culture de-DE under package location L gives
                    // L\All\Core-Static\de-DE\Texts.de-DE.bin.
                    textResourcePath = string.Format(textResourcePath, Core_Static, cultureName, cultureName);

                    // A missing file falls through to the registry lookup.
                    if (!File.Exists(textResourcePath))
                    {
                        textResourcePath = null;
                    }
                }
                //old way
                if (textResourcePath == null)
                {
                    string keyPath = string.Format(Languages_Name, cultureName);
                    // In a 64-bit process HKLM\Software is the 64-bit view, so the path is moved
                    // under Wow6432Node, where a 32-bit installer's keys land. Lowercasing is
                    // harmless because registry key names are case-insensitive. Example:
                    // Software\...\Languages\de-DE becomes
                    // software\wow6432node\...\languages\de-de.
                    if (IntPtr.Size == 8)
                    {
                        keyPath = keyPath.ToLower(CultureInfo.InvariantCulture);
                        if (!keyPath.Contains(Software_Wow6432Node_Name)) // "software\wow6432node"
                        {
                            keyPath = keyPath.Replace(Software_Name.ToLower(CultureInfo.InvariantCulture), Software_Wow6432Node_Name.ToLower(CultureInfo.InvariantCulture));
                        }
                    }

                    RegistryKey language = Registry.LocalMachine.OpenSubKey(keyPath);
                    if (language != null)
                    {
                        // The stored path is returned unchecked, and LoadCultureDictionary tests
                        // that the file exists. Null when the key or a string value is missing.
                        textResourcePath = language.GetValue(Location_Name) as string; // "Location"
                        language.Close();
                    }
                }

                return textResourcePath;
            }

            private static object staticLock = new object();

            private static readonly String Software_Wow6432Node_Name = @"software\wow6432node";
            private static readonly String Software_Name = @"software";
            private static readonly String Languages_Name = @"Software\PRIRETIA\ACE\Languages\{0}";
            private static readonly String Location_Name = @"Location";

            private static readonly String Core_Static = "Core-Static";

            #endregion

        }

        /// <summary>
        /// Restricts culture dictionary files to the types a culture dictionary is made of
        /// </summary>
        sealed class CultureDictionaryBinder : SerializationBinder
        {
            /// <summary>
            /// Called by BinaryFormatter for every type named in the stream. Throwing aborts the
            /// whole file rather than skipping one entry.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Names that cannot be resolved give null and are rejected like disallowed types.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null || !IsAllowedType(type))
                {
                    throw new SerializationException("Unexpected type in culture dictionary: " + typeName);
                }
                return type;
            }

            private static bool IsAllowedType(Type type)
            {
                if (type.IsArray)
                {
                    // Arrays pass only when their element type does, checked recursively.
                    return IsAllowedType(type.GetElementType());
                }
                if (type == typeof(string) || type.IsPrimitive)
                {
                    return true;
                }
                if (type.IsGenericType)
                {
                    Type definition = type.GetGenericTypeDefinition();
                    // Dictionary stores its entries as a KeyValuePair array, so both definitions
                    // are needed. Example: Dictionary<string, Dictionary<string, string>> passes
                    // because string and the inner Dictionary<string, string> pass.
                    if (definition == typeof(Dictionary<,>) || definition == typeof(KeyValuePair<,>))
                    {
                        foreach (Type argument in type.GetGenericArguments())
                        {
                            if (!IsAllowedType(argument))
                            {
                                return false;
                            }
                        }
                        return true;
                    }
                }
                // string comparers used by the dictionaries
                return type.Assembly == typeof(object).Assembly && typeof(IEqualityComparer<string>).IsAssignableFrom(type);
            }
        }

        #endregion
    }

    // class to carry picture information
    public class PictureBoxInfo
    {
        /// <summary>
        /// Source of the image. GetImage and ApplyResourcesToControl hand out clones of its Image.
        /// </summary>
        public PictureBox pictureBox;
        /// <summary>
        /// Names this picture registers under, matched against PictureBox names on the forms. Null
        /// when the tag has no name part, and then nothing is registered.
        /// </summary>
        public string[] pbNames;
        /// <summary>
        /// Null for a default picture that applies under any configuration.
        /// </summary>
        public string categoryName;
        /// <summary>
        /// Registered only when the configured value for categoryName equals one of these exactly.
        /// </summary>
        public string[] categoryValues;
        /// <summary>
        /// Branding pictures may replace an earlier category match for the same name.
        /// </summary>
        public Boolean isBranding;

        public PictureBoxInfo(PictureBox picture, string[] pbNames_, string categoryName_, string[] categoryValues_, bool isBranding_)
        {
            pictureBox = picture;
            pbNames = pbNames_;
            categoryName = categoryName_;
            categoryValues = categoryValues_;
            isBranding = isBranding_;
        }
    }

    // Builds the dictionary of named pictures when constructed; the dictionary is then available through Dict
    internal class PictureDictionary
    {
        private Dictionary<string, PictureBoxInfo> PictureDictionary_;

        public PictureDictionary()
        {
            // include the pictures held by StringHolder
            StringHolder holder = new StringHolder();
            foreach (Control c in holder.Controls)
            {
                var pictureBox = c as PictureBox;
                if (pictureBox != null)
                {
                    includedPictures.Add(pictureBox);
                }
            }

            // Must run after includedPictures is filled.
            LoadPictureDictionary();
        }

        public Dictionary<string, PictureBoxInfo> Dict
        {
            get 
            {
                return PictureDictionary_;
            }
        }

        /// <summary>
        /// Rules per name, in list order. A default picture always takes the name, replacing any
        /// holder. A category picture whose value matches takes a free name, and replaces an
        /// existing one only if it is branding. A non-matching category picture is skipped.
        /// Example: two matching non-branding category pictures naming X leave the first, and a
        /// later default picture naming X replaces it.
        /// </summary>
        private void LoadPictureDictionary()
        {
            Dictionary<string, PictureBoxInfo> pictureDictionary = new Dictionary<string, PictureBoxInfo>();

            List<PictureBoxInfo> pictureList = GetCombinedPicturesList();

            // Throws when one name is tagged under two different category names. This call is
            // outside the try below, so the exception leaves the constructor and
            // CommonResources.Instance.
            if (IsPictureListValid(pictureList))
            {
                try
                {
                    // Throws when Runtime cannot be reached. The catch below logs it and keeps
                    // whatever was added before the failure.
                    Dictionary<string, string> systemConfig = GetSystemConfiguration();
                    bool isCategory;
                    bool hasMatchingCategory;
                    foreach (PictureBoxInfo picinfo in pictureList)
                    {
                        isCategory = picinfo.categoryName != null;
                        hasMatchingCategory = false;
                        if (isCategory)
                        {
                            // find out if the picture(box) belongs in the dictionary - return false if not found
                            hasMatchingCategory = IsPictureBoxCorrectConfig(systemConfig, picinfo);
                        }
                        if (picinfo.pbNames != null)
                        {
                            foreach (String name in picinfo.pbNames)
                            {
                                if (!isCategory)
                                {
                                    // not a category, so default - override keys
                                    if (pictureDictionary.ContainsKey(name))
                                    {
                                        pictureDictionary[name] = picinfo; // replace keys that exist
                                    }
                                    else
                                    {
                                        pictureDictionary.Add(name, picinfo); // add new keys
                                    }
                                }
                                else
                                {
                                    if (hasMatchingCategory)
                                    {
                                        if (!pictureDictionary.ContainsKey(name))
                                        {
                                            pictureDictionary.Add(name, picinfo);
                                        }
                                        else
                                        {
                                            if (picinfo.isBranding)
                                            {
                                                pictureDictionary[name] = picinfo; // replace keys that exist
                                            }
                                            // else ignore entirely - keeps the first category match like prior
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    LogMessages.Exception(e, "Localization - ");
                    Trace.WriteLine(e.Message);
                }

                // Empty becomes null, and consumers check for null, not Count.
                if (pictureDictionary.Count == 0)
                {
                    pictureDictionary = null;
                }
            }

            PictureDictionary_ = pictureDictionary;
        }

        private List<PictureBoxInfo> GetCombinedPicturesList()
        {
            // combine UI pictures + branding pictures
            List<PictureBox> brandingPictures = LOG.Foundation.Brandings.GetPictures(); // usually null unless UI start logic found a branding file to load
            var combinedPictures = new List<PictureBoxInfo>();

            // get all UI pictures (at this assembly level) that have category matching tags
            string[] pbnames;
            string categoryName;
            string[] categoryNames;
            if (includedPictures != null)
            {
                foreach (var pic in includedPictures)
                {
                    try
                    {
                        ParseImageTag(pic, out pbnames, out categoryName, out categoryNames);
                        // StringHolder pictures go first and branding pictures after, so
                        // LoadPictureDictionary sees branding entries last and lets them replace
                        // earlier category matches.
                        combinedPictures.Add(new PictureBoxInfo(pic, pbnames, categoryName, categoryNames, false)); // not a branding picture
                    }
                    catch (Exception e)
                    {
                        // A picture with a malformed tag is logged and left out, and the rest
                        // still load.
                        LogMessages.Exception(e);
                    }
                }
            }
            // add additional branding pictures (from extension assemblies usually or any assembly with a branding tag)
            if (brandingPictures != null)
            {
                foreach (var pic in brandingPictures)
                {
                    try
                    {
                        ParseImageTag(pic, out pbnames, out categoryName, out categoryNames);
                        combinedPictures.Add(new PictureBoxInfo(pic, pbnames, categoryName, categoryNames, true)); // is a branding picture (1 extra field)
                    }
                    catch (Exception e)
                    {
                        LogMessages.Exception(e);
                    }
                }
            }

            return combinedPictures;
        }

        private bool IsPictureListValid(List<PictureBoxInfo> pictureList)
        {
            bool status = true;
            Dictionary<string, string> pictureDict = new Dictionary<string, string>();
            string curCategoryVal = null;

            // Only pictures with both a category and names are checked. The same name under the
            // same category name in several pictures is allowed. Category names compare
            // case-sensitively.
            foreach (PictureBoxInfo picbox in pictureList)
            {
                if (picbox.categoryName != null && picbox.pbNames != null)
                {
                    // verify that one image is not in two categories (PictureBox can't belong to more than one category)
                    foreach (String pb in picbox.pbNames)
                    {
                        if (!pictureDict.TryGetValue(pb, out curCategoryVal))
                        {
                            pictureDict.Add(pb, picbox.categoryName);
                        }
                        else
                        {
                            if (!curCategoryVal.Equals(picbox.categoryName))
                            {
                                status = false;
                                throw new Exception(string.Format("Picture box {0} is invalid - {1} is in more than one category.", picbox.pictureBox.Name, pb));
                            }
                        }
                    }
                }
            }

            return status;
        }

        private Dictionary<string, string> GetSystemConfiguration()
        {
            Dictionary<string, string> systemConfig;
            // get system configuration values for categories from OP Runtime
            IRTComponent op = PRIRETIA.ACE.LOG.Foundation.Communications.ConnectToObject(@"Runtime") as IRTComponent;
            if (op == null)
            {
                throw new Exception("Cannot connect to Runtime from Localization");
            }
            // Copied with the default comparer, so category-name lookups are case-sensitive.
            systemConfig = new Dictionary<string, string>(op.Get().ConfigurationType.ConfigurationTypeList);

            return systemConfig;
        }

        // parse out a tag in the picture - that tells us if any of the images should be filtered, and how
        private void ParseImageTag(PictureBox picture, out string[] pbNames, out string categoryName, out string[] categoryValues)
        {
            pbNames = null;
            categoryName = null;
            categoryValues = null;

            // A non-string or missing Tag leaves all outputs null, so the picture registers under
            // no name.
            string sTag = picture.Tag as string;

            if ((sTag != null) && (string.Empty != sTag))
            {
                // Format: name=A|B,Category=v1|v2. Example: name=PXBanner,PXType=OtherBrand gives
                // pbNames [PXBanner], categoryName PXType and categoryValues [OtherBrand].
                string[] tags = sTag.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                // Parts beyond two throw. With two parts of the same kind, the later one wins.
                if (tags.Length > 2)
                {
                    throw new Exception(string.Format("{0} - Picture cannot belong to more than one category", picture.Name));
                }

                foreach (var namevalue in tags)
                {
                    // Each part must split into exactly two non-empty pieces on '='. Both a= and
                    // a=b=c throw.
                    var nameValue = namevalue.Split(new[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                    if ((nameValue != null) && (nameValue.Length == 2))
                    {
                        // The name key is matched case-insensitively after trimming. Any other key
                        // is taken as the category name.
                        if (nameValue[0].Trim().Equals("name", StringComparison.OrdinalIgnoreCase))
                        {
                            pbNames = nameValue[1].Split(new[] { '|', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        }
                        else
                        {
                            categoryName = nameValue[0].Trim();
                            // Values split on '|' or space without dropping empty entries, unlike
                            // names, and are not trimmed.
                            categoryValues = nameValue[1].Split(new[] { '|', ' ' });
                        }
                    }
                    else
                    {
                        throw new Exception(string.Format("{0} - Incorrect tag format", picture.Name));
                    }
                }
            }
        }

        /// <summary>
        /// True only when the configuration has categoryName and its value equals one of
        /// categoryValues by ordinal, case-sensitive comparison. Example: config value X matches a
        /// tag listing X but not x.
        /// </summary>
        private bool IsPictureBoxCorrectConfig(Dictionary<string, string> systemConfig, PictureBoxInfo picture)
        {
            string configVal;

            bool match = false;
            if (systemConfig.TryGetValue(picture.categoryName, out configVal))
            {
                if (picture.categoryValues != null)
                {
                    foreach (var val in picture.categoryValues)
                    {
                        if (configVal.Equals(val))
                        {
                            match = true;
                            break;
                        }
                    }
                }
            }
            return match;
        }

        private readonly List<PictureBox> includedPictures = new List<PictureBox>();
    }
}
