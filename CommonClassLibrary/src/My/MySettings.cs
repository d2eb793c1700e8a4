namespace CommonClassLibrary.My
{
    /// <summary>
    /// The library's settings; it defines none of its own yet. My.Settings returns Default.
    /// </summary>
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
    {
        private static readonly MySettings defaultInstance = (MySettings)Synchronized(new MySettings());

        public static MySettings Default
        {
            get { return defaultInstance; }
        }
    }
}
