// Stand-in for the phone platform (Xamarin.Android / Xamarin.iOS), which cannot be built here: it
// does what the platform's Forms.Init leaves behind, the platform services on one main loop and
// the system resources, and nothing is rendered.
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhoneStandIn
{
    public static class Phone
    {
        /// <summary>The one main loop; run the app on it.</summary>
        public static MainLoop Loop { get; } = new MainLoop();

        /// <summary>
        /// Starts the app as the platform does (Forms.Init, then the app is created and started and
        /// its main page appears) on the main loop, and runs the loop until nothing is left to do.
        /// </summary>
        public static T Start<T>(Func<T> createApp) where T : Application
        {
            Device.PlatformServices = new PlatformServices(Loop);
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            T app = null;
            Loop.Run(() =>
            {
                app = createApp();
                app.SendStart();
                app.MainPage.SendAppearing();
            });
            return app;
        }
    }

    class SystemResources : ISystemResourcesProvider
    {
        /// <summary>
        /// Gives an empty dictionary in this stub, while the platforms supply their system styles,
        /// such as the title and body text styles.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    class PlatformServices : IPlatformServices
    {
        readonly MainLoop _loop;
        readonly string _storeFolder = Directory.CreateTempSubdirectory("PhoneStandIn").FullName;

        public PlatformServices(MainLoop loop)
        {
            _loop = loop;
        }

        public bool IsInvokeRequired => !_loop.IsMainThread;

        /// <summary>
        /// Always Light in this stub, while a phone reports the theme the user has set.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => _loop.Post(_ => action(), null);

        public Ticker CreateTicker() => new LoopTicker(_loop);

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input)));

        public string GetMD5Hash(string input) => GetHash(input);

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small:
                case NamedSize.Caption: return 12;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Title: return 24;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        /// <summary>
        /// Throws in this stub, while the platforms fetch the stream over the network.
        /// </summary>
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) =>
            throw new NotSupportedException("The phone stand-in has no network.");

        public IIsolatedStorageFile GetUserStoreForApplication() => new FolderStore(_storeFolder);

        /// <summary>
        /// Throws in this stub, while the platforms hand the URI to another app.
        /// </summary>
        public void OpenUriAction(Uri uri) => throw new NotSupportedException("The phone stand-in opens no other app.");

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            _loop.OperationStarted();
            Timer timer = null;
            timer = new Timer(_ => _loop.Post(__ =>
            {
                if (timer != null && !callback())
                {
                    timer.Dispose();
                    timer = null;
                    _loop.OperationCompleted();
                }
            }, null), null, interval, interval);
        }

        public void QuitApplication()
        {
        }

        /// <summary>
        /// Returns an empty size in this stub, while the platforms measure the native control.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();
    }

    /// <summary>The animation clock: ticks every 16 ms on the main loop while animations run.</summary>
    class LoopTicker : Ticker
    {
        readonly MainLoop _loop;
        Timer _timer;

        public LoopTicker(MainLoop loop)
        {
            _loop = loop;
        }

        protected override void EnableTimer()
        {
            _loop.OperationStarted();
            _timer = new Timer(_ => _loop.Post(__ =>
            {
                if (_timer != null)
                    SendSignals();
            }, null), null, 16, 16);
        }

        protected override void DisableTimer()
        {
            _timer.Dispose();
            _timer = null;
            _loop.OperationCompleted();
        }
    }

    /// <summary>The app's own storage, in a temporary folder.</summary>
    class FolderStore : IIsolatedStorageFile
    {
        readonly string _root;

        public FolderStore(string root)
        {
            _root = root;
        }

        string Full(string path) => Path.Combine(_root, path);

        public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) =>
            Task.FromResult<Stream>(File.Open(Full(path), mode, access));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) =>
            Task.FromResult<Stream>(File.Open(Full(path), mode, access, share));
    }
}
