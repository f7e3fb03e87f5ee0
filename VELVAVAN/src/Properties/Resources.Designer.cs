namespace VELVAVAN.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx. The images are one blank placeholder and the six fonts
    /// one copy of DejaVu Sans.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("VELVAVAN.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static global::System.Drawing.Bitmap anasayfa
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("anasayfa", Culture); }
        }

        internal static global::System.Drawing.Bitmap beyanname
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("beyanname", Culture); }
        }

        internal static global::System.Drawing.Bitmap btnPrint
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("btnPrint", Culture); }
        }

        internal static global::System.Drawing.Bitmap checkbox
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("checkbox", Culture); }
        }

        internal static global::System.Drawing.Bitmap checkbox_select
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("checkbox_select", Culture); }
        }

        internal static global::System.Drawing.Bitmap chksetting
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("chksetting", Culture); }
        }

        internal static global::System.Drawing.Bitmap closeBold
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("closeBold", Culture); }
        }

        internal static global::System.Drawing.Bitmap close_2
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("close_2", Culture); }
        }

        internal static global::System.Drawing.Bitmap e_beyanname
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("e_beyanname", Culture); }
        }

        internal static global::System.Drawing.Bitmap e_birlik
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("e_birlik", Culture); }
        }

        internal static global::System.Drawing.Bitmap excel
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("excel", Culture); }
        }

        internal static global::System.Drawing.Bitmap excel_hover
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("excel_hover", Culture); }
        }

        internal static global::System.Drawing.Bitmap full_screen
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("full_screen", Culture); }
        }

        internal static global::System.Drawing.Bitmap headerCizgi
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("headerCizgi", Culture); }
        }

        internal static global::System.Drawing.Bitmap homepage_box_bg
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("homepage_box_bg", Culture); }
        }

        internal static global::System.Drawing.Bitmap irgatmglogo
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("irgatmglogo", Culture); }
        }

        internal static global::System.Drawing.Bitmap keyboard
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("keyboard", Culture); }
        }

        internal static global::System.Drawing.Bitmap login_bg
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("login_bg", Culture); }
        }

        internal static global::System.Drawing.Bitmap login_close
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("login_close", Culture); }
        }

        internal static global::System.Drawing.Bitmap mesajlar
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("mesajlar", Culture); }
        }

        internal static global::System.Drawing.Bitmap musteri_listesi
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("musteri_listesi", Culture); }
        }

        internal static global::System.Drawing.Bitmap parola
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("parola", Culture); }
        }

        internal static global::System.Drawing.Bitmap print
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("print", Culture); }
        }

        internal static global::System.Drawing.Bitmap print_hover
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("print_hover", Culture); }
        }

        internal static global::System.Drawing.Bitmap program_ayarlari
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("program_ayarlari", Culture); }
        }

        internal static global::System.Drawing.Bitmap sgk
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sgk", Culture); }
        }

        internal static global::System.Drawing.Bitmap sifre_w
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sifre_w", Culture); }
        }

        internal static global::System.Drawing.Bitmap simgedurumu
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("simgedurumu", Culture); }
        }

        internal static global::System.Drawing.Bitmap topbar_ayarlar
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("topbar_ayarlar", Culture); }
        }

        internal static global::System.Drawing.Bitmap topbar_hakkinda
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("topbar_hakkinda", Culture); }
        }

        internal static global::System.Drawing.Bitmap topbar_web
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("topbar_web", Culture); }
        }

        internal static global::System.Drawing.Bitmap unchksetting
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("unchksetting", Culture); }
        }

        internal static global::System.Drawing.Bitmap upload
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("upload", Culture); }
        }

        internal static global::System.Drawing.Bitmap user_w
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("user_w", Culture); }
        }

        internal static global::System.Drawing.Bitmap web_kontrol_paneli
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("web_kontrol_paneli", Culture); }
        }

        internal static byte[] Dosis_Book
        {
            get { return (byte[])ResourceManager.GetObject("Dosis_Book", Culture); }
        }

        internal static byte[] Dosis_ExtraBold
        {
            get { return (byte[])ResourceManager.GetObject("Dosis_ExtraBold", Culture); }
        }

        internal static byte[] Dosis_Medium
        {
            get { return (byte[])ResourceManager.GetObject("Dosis_Medium", Culture); }
        }

        internal static byte[] Dosis_SemiBold
        {
            get { return (byte[])ResourceManager.GetObject("Dosis_SemiBold", Culture); }
        }

        internal static byte[] PTN57F
        {
            get { return (byte[])ResourceManager.GetObject("PTN57F", Culture); }
        }

        internal static byte[] PTS55F
        {
            get { return (byte[])ResourceManager.GetObject("PTS55F", Culture); }
        }
    }
}
