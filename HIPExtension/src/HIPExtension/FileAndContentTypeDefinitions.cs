/*
 * Registers a "hip" editor content type that inherits from C/C++, and maps the .hip, .cu and .cuh
 * extensions to it, so the editor handles those files the way it handles C/C++. The editor finds
 * these definitions through their MEF exports.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;

using Microsoft.VisualStudio.Text.Adornments;
using Microsoft.VisualStudio.Text.Editor;
using Microsoft.VisualStudio.Utilities;

namespace HIPExtension
{
    /// <summary>
    /// The fields are never assigned, because the editor reads only their attributes. Each
    /// extension mapping must name "hip" exactly as the content type declares it.
    /// </summary>
    internal static class FileAndContentTypeDefinitions
    {
        // file for recognizing HIP stuff
        [Export]
        [Name("hip")]
        [BaseDefinition("C/C++")]
        internal static ContentTypeDefinition hipContentTypeDefinition;

        // +hip extension add to TD recognized formats
        [Export]
        [FileExtension(".hip")]
        [ContentType("hip")]
        internal static FileExtensionToContentTypeDefinition hipFileExtensionDefinition;

        // + extensions add to TD recognized formats
        [Export]
        [FileExtension(".cu")]
        [ContentType("hip")]
        internal static FileExtensionToContentTypeDefinition cuFileExtensionDefinition;

        /// <summary>
        /// Files ending in .cuh get the same "hip" content type as .cu files.
        /// </summary>
        [Export]
        [FileExtension(".cuh")]
        [ContentType("hip")]
        internal static FileExtensionToContentTypeDefinition cuhFileExtensionDefinition;

    }
}
