// Stand-in for iOS; $HOME is the app's home.
using System;
using System.IO;

namespace Foundation
{
    public enum NSSearchPathDirectory
    {
        CachesDirectory
    }

    public enum NSSearchPathDomain
    {
        User
    }

    public class NSUrl
    {
        public string Path { get; init; }
    }

    public class NSFileManager
    {
        public static NSFileManager DefaultManager { get; } = new NSFileManager();

        public NSUrl[] GetUrls(NSSearchPathDirectory directory, NSSearchPathDomain domains)
        {
            // Ignores both arguments, unlike iOS, which resolves the requested directory.
            return new[] { new NSUrl { Path = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "Library/Caches") } };
        }
    }
}

namespace UIKit
{
}
