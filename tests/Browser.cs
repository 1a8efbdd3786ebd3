using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HarmonyLib;

/// <summary>
/// Mono's WebBrowser has no engine and keeps nothing it is handed, so the tests record what the
/// forms hand it: each DocumentText, Url and Navigate target, per control.
/// </summary>
static class Browser
{
    static readonly Dictionary<WebBrowser, string> Last = new Dictionary<WebBrowser, string>();

    static Browser()
    {
        Harmony h = new Harmony("tests.browser");
        h.Patch(AccessTools.PropertySetter(typeof(WebBrowser), "DocumentText"), new HarmonyMethod(typeof(Browser), "Record"));
        h.Patch(AccessTools.PropertySetter(typeof(WebBrowser), "Url"), new HarmonyMethod(typeof(Browser), "RecordUri"));
        h.Patch(AccessTools.Method(typeof(WebBrowser), "Navigate", new[] { typeof(string) }), new HarmonyMethod(typeof(Browser), "RecordUrl"));
    }

    /// <summary>Starts recording; call before the form is made.</summary>
    public static void Watch() { }

    /// <summary>The last text, Url or address handed to the control, or null.</summary>
    public static string Shown(WebBrowser b)
    {
        lock (Last)
        {
            string s;
            return Last.TryGetValue(b, out s) ? s : null;
        }
    }

    static void Record(WebBrowser __instance, string value) { lock (Last) Last[__instance] = value; }
    static void RecordUri(WebBrowser __instance, Uri value) { lock (Last) Last[__instance] = value == null ? null : value.ToString(); }
    static void RecordUrl(WebBrowser __instance, string urlString) { lock (Last) Last[__instance] = urlString; }
}
