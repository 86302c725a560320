// Raptor.Properties.Resources: the plug-in's images. The art is missing from the sources, so
// every image here is a placeholder: a blank (transparent) 16x16 bitmap, made anew on each read
// as a designer-made resource class would.
using System.Drawing;

namespace Raptor.Properties
{
    /// <summary>
    /// Each property read calls Vuota and so hands back a new Bitmap: two reads of the same
    /// property give two distinct objects, and each caller owns the one it gets and may dispose of
    /// it without affecting other reads. A new 16x16 Bitmap defaults to 32bpp ARGB with every pixel
    /// zero.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Shared by every property below. This keeps all the images at one size, and changing this
        /// one line changes all of them.
        /// </summary>
        private static Bitmap Vuota() { return new Bitmap(16, 16); }

        internal static Bitmap _2rightarrow { get { return Vuota(); } }
        internal static Bitmap apply { get { return Vuota(); } }
        internal static Bitmap bottom { get { return Vuota(); } }
        internal static Bitmap button_cancel { get { return Vuota(); } }
        internal static Bitmap cache { get { return Vuota(); } }
        internal static Bitmap clock { get { return Vuota(); } }
        internal static Bitmap demoDOM { get { return Vuota(); } }
        internal static Bitmap eye { get { return Vuota(); } }
        internal static Bitmap fileclose { get { return Vuota(); } }
        internal static Bitmap fuoco__Custom_1 { get { return Vuota(); } }
        internal static Bitmap img_dom_dimmer { get { return Vuota(); } }
        internal static Bitmap img_dom_rele1 { get { return Vuota(); } }
        internal static Bitmap img_dom_rele2 { get { return Vuota(); } }
        internal static Bitmap img_dom_tapp { get { return Vuota(); } }
        internal static Bitmap kaboodleloop { get { return Vuota(); } }
        internal static Bitmap kcmprocessor { get { return Vuota(); } }
        internal static Bitmap kgpg_import { get { return Vuota(); } }
        internal static Bitmap khotkeys { get { return Vuota(); } }
        internal static Bitmap kmixdocked_mute { get { return Vuota(); } }
        internal static Bitmap konqueror { get { return Vuota(); } }
        internal static Bitmap kpaint { get { return Vuota(); } }
        internal static Bitmap krec_record { get { return Vuota(); } }
        internal static Bitmap ledgreen { get { return Vuota(); } }
        internal static Bitmap noatunloopsong { get { return Vuota(); } }
        internal static Bitmap print_printer { get { return Vuota(); } }
        internal static Bitmap redo { get { return Vuota(); } }
        internal static Bitmap rotate_cw { get { return Vuota(); } }
        internal static Bitmap usb { get { return Vuota(); } }
    }
}
