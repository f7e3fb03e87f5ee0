using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using VELVAVAN.Properties;

namespace VELVAVAN.Tests
{
    /// <summary>
    /// Starts the program as its start does, behind the licence: the stand-in with the test's data,
    /// ServiceUrl pointed at it, stubs/bin first on PATH (explorer.exe records in Opened), a working folder
    /// with the licence file that a user's key made, then MainForm shown, which opens the sign-in page.
    /// </summary>
    public sealed class App : IDisposable
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
        private readonly string _previousDirectory = Environment.CurrentDirectory;

        public App(string data, bool licensed = true)
        {
            StandIn = new StandIn(data);
            Settings.Default.Reset();
            Settings.Default["ServiceUrl"] = StandIn.Url;
            Folder = Path.Combine(Path.GetTempPath(), "velvavan-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            Opened = Path.Combine(Folder, "opened.txt");
            Environment.SetEnvironmentVariable("VELVAVAN_OPENED", Opened);
            string path = Environment.GetEnvironmentVariable("PATH");
            string stubs = Path.Combine(Root, "stubs", "bin");
            if (!path.StartsWith(stubs))
                Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + path);
            PostsToThisThread();
            Application.ThreadException += OnThreadException;
            Form = new MainForm();
            // The download threads hand the overlay on to this thread, which made the form; a showing or
            // hiding on another thread is an error.
            int thread = System.Threading.Thread.CurrentThread.ManagedThreadId;
            Ui.Field<Control>(Form, "InProgressControl").VisibleChanged += (s, e) =>
            {
                if (System.Threading.Thread.CurrentThread.ManagedThreadId != thread)
                    lock (Errors)
                        Errors.Add(new InvalidOperationException("The overlay was shown or hidden on another thread."));
            };
            if (licensed)
                Ui.Call(Form, "saveLicense", "0123456789ABCDEF0123456789ABCDEF");
            Form.Show();
            // The program's version, which its start takes from Application.ProductVersion (here the
            // test host's).
            if (Form.Service != null)
                Form.Service.CurrentVersion = typeof(MainForm).Assembly.GetName().Version.ToString();
        }

        public StandIn StandIn { get; }
        public MainForm Form { get; }
        public Ui Ui { get; } = new Ui();
        public string Folder { get; }
        public System.Collections.Generic.List<Exception> Errors { get; } = new System.Collections.Generic.List<Exception>();
        public string Opened { get; }

        public Control Page
        {
            get { return Ui.Field<Control>(Form, "_currentPage"); }
        }

        public string[] OpenedAddresses
        {
            get { return File.Exists(Opened) ? File.ReadAllLines(Opened) : new string[0]; }
        }

        /// <summary>
        /// Types the user and password into the sign-in page and presses its button.
        /// </summary>
        public void SignIn(string user, string password)
        {
            Ui.Until(() => Page is LoginPage);
            Ui.Field<TextBox>(Page, "flatStyleTextBox1").Text = user;
            Ui.Field<TextBox>(Page, "flatStyleTextBox2").Text = password;
            Ui.Field<Button>(Page, "btnGiris").PerformClick();
        }

        /// <summary>
        /// Signs in and waits for the main page and its first refresh.
        /// </summary>
        public MainPage Main(string user, string password)
        {
            SignIn(user, password);
            Ui.Until(() => Page is MainPage && Form.Service.TaxPayerList != null && !Ui.Field<bool>(Page, "firstLoad"));
            return (MainPage)Page;
        }

        /// <summary>
        /// Mono's WinForms synchronization context posts through one control, made on the first thread
        /// that used it; xunit runs a test after an awaiting one on another thread, where the posts (the
        /// sign-in's answer) would never arrive. It is made again on this thread.
        /// </summary>
        private static void PostsToThisThread()
        {
            FieldInfo field = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic);
            Control control = (Control)field.GetValue(null);
            if (control != null && control.InvokeRequired)
            {
                control = new Control();
                control.CreateControl();
                field.SetValue(null, control);
            }
        }

        private void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Errors.Add(e.Exception);
        }

        public void Dispose()
        {
            Application.ThreadException -= OnThreadException;
            if (!Form.IsDisposed)
            {
                Form.Close();
                Form.Dispose();
            }
            Ui.Dispose();
            StandIn.Dispose();
            Environment.CurrentDirectory = _previousDirectory;
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
