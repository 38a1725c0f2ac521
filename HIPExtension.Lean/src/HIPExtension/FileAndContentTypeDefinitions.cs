/*
 * Exports MEF metadata that Visual Studio's editor reads to register a "hip" content type built on
 * C/C++, then maps the .hip, .cu and .cuh extensions to it.
 */
namespace HIPExtension
{
    using Microsoft.VisualStudio.Utilities;
    using System.ComponentModel.Composition;

    static class FileAndContentTypeDefinitions 
    {
        /// <summary>
        /// These fields are never assigned; only their attributes carry meaning.
        /// </summary>
        [Export]
        [Name("hip")]
        [BaseDefinition("C/C++")]
        internal static ContentTypeDefinition hipContentTypeDefinition;

        [Export]
        [FileExtension(".hip")]
        [ContentType("hip")]
        internal static FileExtensionToContentTypeDefinition hipFileExtensionDefinition;

        [Export]
        [FileExtension(".cu")]
        [ContentType("hip")]
        internal static FileExtensionToContentTypeDefinition cuFileExtensionDefinition;

        [Export]
        [FileExtension(".cuh")]
        [ContentType("hip")]
        internal static FileExtensionToContentTypeDefinition cuhFileExtensionDefinition;
    }
}
