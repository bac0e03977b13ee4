/*
 * Keeps an ordered list of images, loaded from embedded resources or from files, and hands them
 * out by index. The index wraps around the count, so a caller can keep stepping a frame counter
 * with no bounds check. A loader that cannot find or read an image leaves the list unchanged.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace CutsceneEditor
{
    public class ImageSequence
    {
        public int NumImages { get { return mImages.Count; } }

        //--------------------------------------------------------

        private List<Image> mImages;

        //--------------------------------------------------------

        public Image this[int idx]
        {
            // The index wraps: with 3 images, idx 4 gives image 1. An empty sequence throws
            // DivideByZeroException here.
            get { return mImages[idx % mImages.Count]; }
        }
        public ImageSequence()
        {
            mImages = new List<Image>();
        }

        public void AddImageFromResource(String name)
        {
            Assembly assembly = Assembly.GetEntryAssembly();
            List<String> resources = new List<String>(assembly.GetManifestResourceNames());
            // The resource name is the entry module's file name with ".exe" replaced by
            // ".Content.", then the name and ".png". For example, module Editor.exe and name
            // "walk" give Editor.Content.walk.png. A name that is not among the manifest resources
            // adds nothing.
            String entryAssemblyName = assembly.ManifestModule.Name.Replace(".exe", ".Content.");

            String resourceName = entryAssemblyName + name + ".png";
            if (resources.Contains(resourceName))
            {
                Bitmap image = new Bitmap(assembly.GetManifestResourceStream(resourceName));
                mImages.Add(image);
            }
        }

        public bool AddImageFromFile(String filename)
        {
            bool isAdded = false;
            if (System.IO.File.Exists(filename))
            {
                Bitmap image = null;
                try
                {
                    // An image that loads as some other Image type gives null through "as" and is
                    // not added.
                    image = Image.FromFile(filename) as Bitmap;
                }
                catch (OutOfMemoryException)
                {
                    // GDI+ throws this for a file that is not an image it can read.
                }
                if (image != null)
                {
                    mImages.Add(image);
                    isAdded = true;
                }
            }
            return isAdded;
        }
    }
}
