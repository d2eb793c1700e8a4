/*
 * Gives code inside the library one static entry point, Settings, that forwards each read to
 * MySettings.Default and keeps no state of its own. Its attributes keep the debugger from stepping
 * into it and mark it as generated.
 */
using System.Diagnostics;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic;

namespace CommonClassLibrary.My
{
    [global::Microsoft.VisualBasic.HideModuleNameAttribute(), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class MySettingsProperty
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute(), global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::CommonClassLibrary.My.MySettings Settings
        {
            get
            {
                return global::CommonClassLibrary.My.MySettings.Default;
            }
        }
    }
}
