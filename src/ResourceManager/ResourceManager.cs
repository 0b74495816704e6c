/*
 * Finds and loads resources embedded in an assembly. The assembly is chosen once, in the
 * constructor: from a file path, from the executing or calling code, or from a given type. Each
 * loader resolves a short file name to the full manifest resource name by suffix match, and throws
 * if nothing matches. It then opens that resource stream and turns it into an image, icon, XML
 * document, raw stream or file on disk.
 */
using System;
using System.Reflection;
using System.IO;
using System.Drawing;

namespace ResourceManager
{
    public enum LoadMethod
    {
        FromCallingCode,
        FromCurrentCode
    }

    public class Resourcer
    {
        Assembly asm = null;

        /// <summary>
        /// Throws before loading if the path does not exist, then loads the assembly with
        /// Assembly.LoadFrom.
        /// </summary>
        public Resourcer(string containerFile)
        {
            if (!File.Exists(containerFile))
                throw new Exception("Specified file does not exist");

            asm = Assembly.LoadFrom(containerFile);
        }

        /// <summary>
        /// FromCurrentCode selects the assembly that contains Resourcer itself. Any other value
        /// selects the assembly of the code that called this constructor.
        /// </summary>
        public Resourcer(LoadMethod loadMethod)
        {
            if (loadMethod == LoadMethod.FromCurrentCode)
            {
                asm = Assembly.GetExecutingAssembly();
            }
            else
            {
                asm = Assembly.GetCallingAssembly();
            }
        }

        public Resourcer(Type containedClass)
        {
            asm = Assembly.GetAssembly(containedClass);
        }

        public Image LoadImage(string imageFileName)
        {
            string resourceName = GetResourceFullName(imageFileName);

            if (resourceName == null)
                throw new Exception("Can not find " + imageFileName + " resource in container file");

            // The stream is not disposed here, because the returned Image reads from it.
            Stream str = asm.GetManifestResourceStream(resourceName);
            return Image.FromStream(str);
        }

        public Icon LoadIcon(string iconFileName)
        {
            string resourceName = GetResourceFullName(iconFileName);

            if (resourceName == null)
                throw new Exception("Can not find " + iconFileName + " resource in container file");

            Stream str = asm.GetManifestResourceStream(resourceName);
            return new Icon(str);
        }

        public System.Xml.XmlDocument LoadXML(string xmlFileName)
        {
            string resourceName = GetResourceFullName(xmlFileName);

            if (resourceName == null)
                throw new Exception("Can not find " + xmlFileName + " resource in container file");

            Stream str = asm.GetManifestResourceStream(resourceName);
            System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
            xdoc.Load(str);
            return xdoc;
        }

        /// <summary>
        /// The caller owns the returned stream and must dispose it.
        /// </summary>
        public Stream GetResourceStream(string resourceFileName)
        {
            string resourceName = GetResourceFullName(resourceFileName);

            if (resourceName == null)
                throw new Exception("Can not find " + resourceFileName + " resource in container file");

            return asm.GetManifestResourceStream(resourceName);
        }

        /// <summary>
        /// The resource name is also used as the output path, so the file lands in the current
        /// working directory, and FileMode.Create overwrites any existing file there.
        /// </summary>
        public void ExtractAndSaveToFile(string resourceFileName)
        {
            string resourceName = GetResourceFullName(resourceFileName);

            if (resourceName == null)
                throw new Exception("Can not find " + resourceFileName + " resource in container file");

            using (Stream str = asm.GetManifestResourceStream(resourceName))
            using (FileStream fs = new FileStream(resourceFileName, FileMode.Create))
            {
                int byteIncrement = 1024;
                byte[] buffer = new byte[byteIncrement];
                int count;

                do
                {
                    // The resource is copied in chunks of 1024 bytes until Read returns 0. That
                    // last pass writes zero bytes.
                    count = str.Read(buffer, 0, byteIncrement);
                    fs.Write(buffer, 0, count);
                }
                while (count > 0);
            }
        }

        public void ExtractAndSaveToFile(string resourceFileName, string destinationFileName)
        {
            string resourceName = GetResourceFullName(resourceFileName);

            if (resourceName == null)
                throw new Exception("Can not find " + resourceFileName + " resource in container file");

            using (Stream str = asm.GetManifestResourceStream(resourceName))
            using (FileStream fs = new FileStream(destinationFileName, FileMode.Create))
            {
                int byteIncrement = 1024;
                byte[] buffer = new byte[byteIncrement];
                int count;

                do
                {
                    count = str.Read(buffer, 0, byteIncrement);
                    fs.Write(buffer, 0, count);
                }
                while (count > 0);
            }
        }

        /// <summary>
        /// Returns the first manifest name in enumeration order that ends with resName, or null if
        /// none does. For example, "logo.png" matches "App.Images.logo.png", but it would equally
        /// match a name ending in "biglogo.png".
        /// </summary>
        private string GetResourceFullName(string resName)
        {
            string targetResource = null;

            foreach (string str in asm.GetManifestResourceNames())
            {
                if (str.EndsWith(resName))
                {
                    targetResource = str;
                    break;
                }
            }

            return targetResource;
        }
    }
}
