using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Test helpers: reach a form's private controls and handlers as a user's clicks would, and answer
/// the message boxes a form shows (Mono's MessageBox is a modal form) while recording their texts.
/// </summary>
static class Ui
{
    const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    public static T Get<T>(object owner, string name)
    {
        for (Type t = owner.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, All);
            if (f != null)
                return (T)f.GetValue(owner);
            PropertyInfo p = t.GetProperty(name, All);
            if (p != null)
                return (T)p.GetValue(owner, null);
        }
        throw new MissingMemberException(owner.GetType().Name, name);
    }

    public static object Call(object owner, string method, params object[] args)
    {
        for (Type t = owner.GetType(); t != null; t = t.BaseType)
        {
            MethodInfo m = t.GetMethod(method, All);
            if (m != null)
                return m.Invoke(owner, args);
        }
        throw new MissingMethodException(owner.GetType().Name, method);
    }

    /// <summary>Clicks a control's Click handler the way a user's click raises it.</summary>
    public static void Click(Control c)
    {
        typeof(Control).GetMethod("OnClick", All).Invoke(c, new object[] { EventArgs.Empty });
    }

    /// <summary>Lets queued messages, timers and BeginInvoke calls run for a while.</summary>
    public static void Pump(int ms = 200)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
    }

    /// <summary>Runs act, answering every message box it shows; returns the boxes' texts.</summary>
    public static List<string> Messages(Action act, DialogResult answer = DialogResult.OK)
    {
        List<string> texts = new List<string>();
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
            {
                if (f.GetType().Name != "MessageBoxForm")
                    continue;
                texts.Add((string)f.GetType().GetField("msgbox_text", All).GetValue(f));
                f.DialogResult = answer;
                f.Close();
            }
        };
        timer.Start();
        try { act(); Pump(100); }
        finally { timer.Stop(); timer.Dispose(); }
        return texts;
    }

    static IEnumerable<Form> Cast(this FormCollection forms)
    {
        foreach (Form f in forms)
            yield return f;
    }
}
