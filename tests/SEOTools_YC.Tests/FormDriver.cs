using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// SoftInfo's settings and WebRequest.DefaultWebProxy are process-wide, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SEOTools_YC.Tests
{
    /// <summary>
    /// Drives forms as a user would under Mono: finds their controls by name, and closes the modal
    /// message box that an action shows, giving back its text (null when none was shown).
    /// </summary>
    public static class FormDriver
    {
        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls[name];
        }

        public static string ShowsMessage(Action action)
        {
            string text = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null)
                    return;
                timer.Stop();
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            };
            timer.Start();
            action();
            timer.Dispose();
            return text;
        }
    }
}
