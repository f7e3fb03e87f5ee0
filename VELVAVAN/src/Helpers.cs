using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace VELVAVAN
{
    public static class Helpers
    {
        /// <summary>
        /// One family per distinct font file; the collections keep the unmanaged copies alive.
        /// </summary>
        private static readonly Dictionary<string, FontFamily> Families = new Dictionary<string, FontFamily>();
        private static readonly List<PrivateFontCollection> Collections = new List<PrivateFontCollection>();

        /// <summary>
        /// Builds a font from font file bytes (a Properties.Resources font entry). Where the loaded family
        /// cannot be measured, as under libgdiplus, the installed family of the same name is taken.
        /// </summary>
        public static Font GetFont(float size, FontStyle style, byte[] fontData)
        {
            FontFamily family = GetFamily(fontData);
            try
            {
                Font font = new Font(family, size, style);
                if (font.Height > 0)
                    return font;
            }
            catch (ArgumentException)
            {
            }
            return new Font(family.Name, size, style);
        }

        /// <summary>
        /// The download and query threads show their progress, load pages and close their popups
        /// through this: called on another thread than the control's, the action runs on the
        /// control's thread and true is returned. A control that has closed meanwhile is left as it is.
        /// </summary>
        public static bool OnItsThread(Control control, Action action)
        {
            if (!control.InvokeRequired)
                return false;
            try
            {
                control.Invoke(action);
            }
            catch (Exception)
            {
            }
            return true;
        }

        private static FontFamily GetFamily(byte[] fontData)
        {
            string key;
            using (MD5 md5 = MD5.Create())
                key = Convert.ToBase64String(md5.ComputeHash(fontData));
            lock (Families)
            {
                FontFamily family;
                if (!Families.TryGetValue(key, out family))
                {
                    PrivateFontCollection collection = new PrivateFontCollection();
                    IntPtr data = Marshal.AllocCoTaskMem(fontData.Length);
                    Marshal.Copy(fontData, 0, data, fontData.Length);
                    collection.AddMemoryFont(data, fontData.Length);
                    Collections.Add(collection);
                    family = collection.Families[0];
                    Families.Add(key, family);
                }
                return family;
            }
        }
    }
}
